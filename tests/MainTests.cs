/*
 * Drives Main through Rig: a Parameter window opened with no port open, and the timed live
 * reading.
 */
using HelloWorld;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainTests
{
    [Fact]
    public void ParameterWithNoOpenPortShowsPortErrorAndSendsNothing()
    {
        using (Rig rig = new Rig())
        {
            Parameter parameter = rig.OpenParameter();

            Assert.Equal(new[] { "COM PORT open error" }, rig.Messages);
            Assert.False(rig.Main.sp.IsOpen);
            Assert.Equal("xx", Rig.Text(parameter, "type_lable"));
        }
    }

    [Fact]
    public void OpeningThePortShowsTheLiveReading()
    {
        using (Rig rig = new Rig())
        {
            // A zero word of 34 gives 1234 − 34 = 1200 at address 96, and the 1500 ms pump covers
            // one tick of the 1000 ms read timer.
            rig.Open("1", "50=34");
            Rig.Pump(1500);

            Assert.True(rig.Main.isOpen);
            Assert.Empty(rig.Messages);
            Assert.Equal("1200", Rig.Text(rig.Main, "reading_label"));
        }
    }
}
