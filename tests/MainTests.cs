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
            Assert.Equal("xx", Rig.Get<System.Windows.Forms.Label>(parameter, "type_lable").Text);
            parameter.Dispose();
        }
    }
}
