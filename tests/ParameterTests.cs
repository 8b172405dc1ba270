using System.Windows.Forms;
using HelloWorld;
using Xunit;

public class ParameterTests
{
    static string Text(Form form, string name)
    {
        return Rig.Get<Control>(form, name).Text;
    }

    [Fact]
    public void SpanCalibrationRejectsZeroAndSendsNothing()
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1");
            Parameter parameter = rig.OpenParameter();
            Rig.Get<TextBox>(parameter, "cal_value_textbox").Text = "0";

            Rig.Click(parameter, "button2");
            Rig.Pump(300);

            Assert.Equal(new[] { "Please enter a number between 0~255" }, rig.Messages);
            Assert.Equal(0, rig.Main.sp.BytesToRead);
            Assert.True(Rig.Get<Button>(parameter, "button2").Enabled);
        }
    }

    [Theory]
    [InlineData("98=0", 300)]
    [InlineData("98=1", 60)]
    public void SpanCalibrationCountsDownAndEnablesAgain(string industry, int start)
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1", industry);
            Parameter parameter = rig.OpenParameter();
            Button button = Rig.Get<Button>(parameter, "button2");

            Rig.Click(parameter, "button2");
            Assert.False(button.Enabled);
            Assert.Equal(start, parameter.count);
            Rig.Pump(1100);
            Assert.InRange(parameter.count, start - 2, start - 1);
            Assert.Equal(parameter.count.ToString(), Text(parameter, "label_cal"));

            parameter.count = 1;
            Rig.Pump(1100);
            Assert.Equal("0", Text(parameter, "label_cal"));
            Assert.True(button.Enabled);
            Assert.Empty(rig.Messages);
        }
    }

    [Fact]
    public void FactoryIdWritesTheFactoryIdAndAddress()
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1");
            Parameter parameter = rig.OpenParameter();

            Rig.Click(parameter, "button4");
            Rig.Click(parameter, "button3");

            Assert.Equal("16", Text(parameter, "Device_ID_textbox"));
            Assert.Equal("34", Text(parameter, "addr_textbox"));
        }
    }
}
