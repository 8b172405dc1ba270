using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HelloWorld;

/// <summary>
/// The program as a user drives it: a shown Main, its buttons pressed, and the message boxes that
/// jobs end in closed by a timer, with their text kept in Messages. Open puts the sensor stand-in
/// on the line through a socat pty pair.
/// </summary>
sealed class Rig : IDisposable
{
    public readonly Main Main = new Main();
    public readonly List<string> Messages = new List<string>();
    readonly List<Parameter> windows = new List<Parameter>();
    readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
    Process socat, sensor;
    string dir;

    public Rig()
    {
        closer.Tick += (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                    return;
                }
            }
        };
        closer.Start();
        Main.Show();
    }

    static Process Start(string program, string arguments, bool output)
    {
        return Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = output });
    }

    /// <summary>
    /// Starts socat and the stand-in with its ADDR=VALUE arguments, then types the port and the
    /// given ID into Main and presses Open.
    /// </summary>
    public void Open(string id, params string[] sensorArguments)
    {
        dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        socat = Start("socat", "pty,raw,echo=0,link=" + dir + "/app pty,raw,echo=0,link=" + dir + "/device", false);
        while (!File.Exists(dir + "/device")) Thread.Sleep(50);
        string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SensorStandIn.exe");
        sensor = Start("mono", standIn + " " + dir + "/device " + string.Join(" ", sensorArguments), true);
        sensor.StandardOutput.ReadLine();
        Get<ComboBox>(Main, "cbxPort").Text = dir + "/app";
        Get<TextBox>(Main, "ID_textbox").Text = id;
        Click(Main, "buttonopen");
    }

    public static T Get<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    public static string Text(Form form, string name)
    {
        return Get<Control>(form, name).Text;
    }

    public static void Click(Form form, string name)
    {
        Get<Button>(form, name).PerformClick();
    }

    /// <summary>Lets the windows' timers run for the given time.</summary>
    public static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Shows a Parameter window on Main, so that its Load reads the sensor.</summary>
    public Parameter OpenParameter()
    {
        Parameter parameter = new Parameter(Main);
        windows.Add(parameter);
        parameter.Show();
        return parameter;
    }

    public void Dispose()
    {
        closer.Dispose();
        windows.ForEach(window => window.Dispose());
        Main.sp.Close();
        Main.Dispose();
        if (sensor != null)
        {
            sensor.Kill();
            socat.Kill();
            Directory.Delete(dir, true);
        }
    }
}
