/*
 * Drives Parameter windows on a Main that Rig connects to a sensor program, whose memory words
 * each test sets as ADDR=VALUE. Each test checks the fields shown and the exact list of message
 * boxes Rig closed, so an extra or a missing box fails it.
 */
using System.Windows.Forms;
using HelloWorld;
using Xunit;

public class ParameterTests
{
    /// <summary>
    /// Checks ID, address, sensitivity, zero and baud text, in that argument order.
    /// </summary>
    static void AssertShown(Parameter parameter, string id, string address, string sensitivity, string zero, string baud)
    {
        Assert.Equal(id, Rig.Text(parameter, "Device_ID_textbox"));
        Assert.Equal(address, Rig.Text(parameter, "addr_textbox"));
        Assert.Equal(sensitivity, Rig.Text(parameter, "s_textBox"));
        Assert.Equal(zero, Rig.Text(parameter, "base_textbox"));
        Assert.Equal(baud, Rig.Text(parameter, "cbxBaudRate"));
    }

    [Theory]
    [InlineData("46=9", "H2S")]
    [InlineData("46=41", "xx")]
    public void OpeningReadsTheSensor(string type, string shown)
    {
        using (Rig rig = new Rig())
        {
            // 0x0121 gives ID 1 and address 33, 0x020A gives firmware 2.10, baud word 4 shows as
            // 9600, and type word 9 or 41 shows as H2S or xx.
            rig.Open("1", type, "42=0x0121", "44=0x020A", "50=77", "80=4");
            Parameter parameter = rig.OpenParameter();

            Assert.Empty(rig.Messages);
            Assert.Equal(shown, Rig.Text(parameter, "type_lable"));
            // Memory after the serial text is zero, so trailing NULs are trimmed before comparing.
            Assert.Equal("GS-2026-0042", Rig.Text(parameter, "SN_label").TrimEnd('\0'));
            Assert.Equal("2.10", Rig.Text(parameter, "FW_label"));
            AssertShown(parameter, "1", "33", "0.05", "77", "9600");
        }
    }

    [Fact]
    public void ReadBringsBackTheSensorValues()
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1");
            Parameter parameter = rig.OpenParameter();
            // Scribbling over the boxes first means 0.05 and 100 can only come from the Read
            // reply.
            Rig.Get<TextBox>(parameter, "s_textBox").Text = "9";
            Rig.Get<TextBox>(parameter, "base_textbox").Text = "1";

            Rig.Click(parameter, "buttonread");

            Assert.Equal(new[] { "Read Complete" }, rig.Messages);
            Assert.Equal("0.05", Rig.Text(parameter, "s_textBox"));
            Assert.Equal("100", Rig.Text(parameter, "base_textbox"));
        }
    }

    /// <summary>
    /// Writes ID 9, address 40, sensitivity 0.07, zero 55 and baud index 3.
    /// </summary>
    static void EditAndWrite(Parameter parameter)
    {
        Rig.Get<TextBox>(parameter, "Device_ID_textbox").Text = "9";
        Rig.Get<TextBox>(parameter, "addr_textbox").Text = "40";
        Rig.Get<TextBox>(parameter, "s_textBox").Text = "0.07";
        Rig.Get<TextBox>(parameter, "base_textbox").Text = "55";
        Rig.Get<ComboBox>(parameter, "cbxBaudRate").SelectedIndex = 3;
        Rig.Click(parameter, "buttonwrite");
    }

    [Fact]
    public void WriteIsReadBackByANewWindow()
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1");
            EditAndWrite(rig.OpenParameter());
            // The sensor keeps answering to the ID it read at start, so this window, still sending
            // ID 1, reads back the written values, with index 3 shown as 19200.
            Parameter parameter = rig.OpenParameter();

            Assert.Equal(new[] { "Write Success" }, rig.Messages);
            AssertShown(parameter, "9", "40", "0.07", "55", "19200");
        }
    }

    [Fact]
    public void FactoryShowsTheStartValues()
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1");
            Parameter parameter = rig.OpenParameter();
            EditAndWrite(parameter);

            // The factory block was copied from the start words before any write, so button3 shows
            // ID 1, address 5 and baud word 0 as 115200.
            Rig.Click(parameter, "button3");

            AssertShown(parameter, "1", "5", "0.05", "100", "115200");
        }
    }

    [Fact]
    public void ZeroCalibrationTakesTheRawSignal()
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1");
            Parameter parameter = rig.OpenParameter();

            // Zero calibration makes the sensor store and echo its raw 1234 as the zero word, so
            // the next live read gives 1234 − 1234 = 0.
            Rig.Click(parameter, "button1");
            rig.Main.Read_04_command_60(96);

            Assert.Equal(new[] { "ZERO Calibration Complete" }, rig.Messages);
            Assert.Equal("1234", Rig.Text(parameter, "base_textbox"));
            Assert.Equal("0", Rig.Text(rig.Main, "reading_label"));
        }
    }

    [Fact]
    public void WrongIdShowsReadIdError()
    {
        using (Rig rig = new Rig())
        {
            // Main sends ID 2 but the sensor answers only to 1, so its reply carries function code
            // 8.
            rig.Open("2");
            rig.OpenParameter();

            Assert.Equal(new[] { "Read ID Error" }, rig.Messages);
        }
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
            // 300 ms is time enough for a reply, so no bytes waiting means no request was sent.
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
            // Word 98 is the industry flag; 1 shortens the countdown from 300 to 60.
            rig.Open("1", industry);
            Parameter parameter = rig.OpenParameter();
            Button button = Rig.Get<Button>(parameter, "button2");

            Rig.Click(parameter, "button2");
            Assert.False(button.Enabled);
            Assert.Equal(start, parameter.count);
            Rig.Pump(1100);
            // The range allows for one or two ticks during the 1100 ms pump.
            Assert.InRange(parameter.count, start - 2, start - 1);
            Assert.Equal(parameter.count.ToString(), Rig.Text(parameter, "label_cal"));

            // Setting the count to 1 makes the next tick end the countdown and enable button2
            // again.
            parameter.count = 1;
            Rig.Pump(1100);
            Assert.Equal("0", Rig.Text(parameter, "label_cal"));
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

            // button3 reads the factory block, so showing 16 and 34 instead of 1 and 5 proves
            // button4 wrote there.
            Rig.Click(parameter, "button4");
            Rig.Click(parameter, "button3");

            Assert.Equal("16", Rig.Text(parameter, "Device_ID_textbox"));
            Assert.Equal("34", Rig.Text(parameter, "addr_textbox"));
        }
    }

    /// <summary>
    /// bad=FUNC spoils the CRC of that function's replies; 46=2 keeps the start type, so that write
    /// fails on the sensitivity abc instead. A spoiled span reply shows no box.
    /// </summary>
    [Theory]
    [InlineData("bad=6", "0.05", "buttonwrite", "Write Error")]
    [InlineData("46=2", "abc", "buttonwrite", "Write Error")]
    [InlineData("bad=7", "0.05", "button1", "ZERO Calibration Fail")]
    [InlineData("bad=9", "0.05", "button2", null)]
    public void FailedExchangesAreNotShownAsSuccess(string sensor, string sensitivity, string button, string shown)
    {
        using (Rig rig = new Rig())
        {
            rig.Open("1", sensor);
            Parameter parameter = rig.OpenParameter();
            Rig.Get<TextBox>(parameter, "s_textBox").Text = sensitivity;

            Rig.Click(parameter, button);

            Assert.Equal(shown == null ? new string[0] : new[] { shown }, rig.Messages);
            Assert.True(Rig.Get<Button>(parameter, "button2").Enabled);
        }
    }

    /// <summary>
    /// Opening the window reports the port error first, then each button adds its own failure
    /// message.
    /// </summary>
    [Theory]
    [InlineData("button2", "S Calibration Fail")]
    [InlineData("button3", "Read Error")]
    [InlineData("button4", "Write Error")]
    public void ButtonsWithNoOpenPortShowAnError(string button, string shown)
    {
        using (Rig rig = new Rig())
        {
            Parameter parameter = rig.OpenParameter();

            Rig.Click(parameter, button);

            Assert.Equal(new[] { "COM PORT open error", shown }, rig.Messages);
            Assert.True(Rig.Get<Button>(parameter, "button2").Enabled);
        }
    }
}
