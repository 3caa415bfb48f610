/*
 * Drives Form1 end to end through its buttons and radio buttons, and checks each byte that reaches
 * a python3 script acting as the robot on COM4. Start gives every test a fresh temporary folder,
 * optionally starts the script there, and then builds and shows the form. Press and Check click
 * named controls, and Received reads the script's next output line as one decimal byte. Dispose
 * closes the form and kills the script, so each test must call Start first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using mecha2;
using Xunit;

// Every test opens COM4 in the current folder, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mecha2.Tests
{
    /// <summary>
    /// xUnit makes a new instance for every test and calls Dispose after it, so form and robot
    /// never carry over between tests.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Stays null when Start(false) is used, which is why Dispose checks it.
        /// </summary>
        Process robot;
        Form1 form;

        /// <summary>
        /// Moves to a new empty folder, starts the robot stand-in there if asked, then creates and
        /// shows a Form1 as Program does, which opens COM4 in that folder.
        /// </summary>
        void Start(bool withRobot)
        {
            // A new random folder per test keeps a COM4 file from an earlier run from satisfying
            // the wait below or from reaching Start(false).
            Environment.CurrentDirectory = Directory.CreateDirectory(
                Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            if (withRobot)
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "robot.py");
                // The script path is quoted in case it contains spaces, and standard output is
                // redirected so Received can read it.
                robot = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                // Has no timeout: the form must not be created before the script has made COM4,
                // and the loop spins forever if the script never does.
                while (!File.Exists("COM4"))
                {
                    Thread.Sleep(50);
                }
            }
            form = new Form1();
            form.Show();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; a name with no match makes the index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        void Press(string name)
        {
            Find<Button>(name).PerformClick();
        }

        void Check(string name)
        {
            Find<RadioButton>(name).PerformClick();
        }

        /// <summary>The next byte that reached the robot stand-in.</summary>
        int Received()
        {
            // The 5 second wait turns a byte that never arrives into a failed assertion instead of
            // a hung test.
            Task<string> line = robot.StandardOutput.ReadLineAsync();
            Assert.True(line.Wait(5000), "nothing reached the robot");
            return int.Parse(line.Result);
        }

        public void Dispose()
        {
            form.Dispose();
            if (robot != null)
            {
                robot.Kill();
            }
        }

        [Fact]
        public void Start_WithoutCom4_ShowsTheErrorInRed()
        {
            Start(false);
            Label label = Find<Label>("lblIOException");
            // The expected text comes from the same failed open, so the test does not depend on
            // the platform's wording.
            IOException error = Assert.Throws<IOException>(() => new SerialPort("COM4").Open());
            Assert.Equal(error.Message, label.Text);
            Assert.Equal(Color.Red, label.ForeColor);
        }

        [Fact]
        public void Start_WithTheRobot_ConnectsAndSends()
        {
            Start(true);
            // An empty label means the form opened the port without an error.
            Assert.Equal("", Find<Label>("lblIOException").Text);
            Press("stop");
            Assert.Equal(0, Received());
        }

        [Fact]
        public void Drive_LeftAndRightFollowTheHeading()
        {
            Start(true);
            Press("links");
            // The codes for links and rechts depend on the last heading: 32 and 128 at the start,
            // 16 and 64 after achteruit, and 32 again after vooruit.
            Assert.Equal(32, Received());
            Press("rechts");
            Assert.Equal(128, Received());
            Press("achteruit");
            Assert.Equal(80, Received());
            Press("links");
            Assert.Equal(16, Received());
            Press("rechts");
            Assert.Equal(64, Received());
            Press("vooruit");
            Assert.Equal(160, Received());
            Press("links");
            Assert.Equal(32, Received());
        }

        [Fact]
        public void Stop_AddsEightForTheFanAndFourForTheSiren()
        {
            Start(true);
            Press("stop");
            Assert.Equal(0, Received());
            Check("rdbSireneAan");
            Press("stop");
            Assert.Equal(4, Received());
            Check("rdbFanAan");
            Received(); // Aan's 12
            Press("stop");
            Assert.Equal(12, Received());
            Check("rdbSireneUit");
            Press("stop");
            Assert.Equal(8, Received());
        }

        [Fact]
        public void Fan_WhileStopped_SendsTheStopCodeWithTheSiren()
        {
            Start(true);
            Press("stop");
            Received();
            Check("rdbFanAan");
            // While stopped, each fan change is sent at once as the stop code: 8 with the fan on,
            // 0 with it off, with 4 more when the siren is on.
            Assert.Equal(8, Received());
            Check("rdbFanUit");
            Assert.Equal(0, Received());
            Check("rdbSireneAan");
            Check("rdbFanAan");
            Assert.Equal(12, Received());
            Check("rdbFanUit");
            Assert.Equal(4, Received());
        }

        [Fact]
        public void Fan_WhileDriving_SendsNothingAndStopKeepsTheOldState()
        {
            Start(true);
            Press("stop");
            Received();
            Check("rdbFanAan");
            Received();
            Press("vooruit");
            Assert.Equal(160, Received());
            // While driving, this change sends nothing, and the later stop still sends 8.
            Check("rdbFanUit");
            Press("achteruit");
            Assert.Equal(80, Received());
            Press("stop");
            Assert.Equal(8, Received());
        }

        [Fact]
        public void Siren_SendsNothingAndTheNextCommandCarriesIt()
        {
            Start(true);
            Check("rdbSireneAan");
            Press("vooruit");
            // Here 164 is vooruit's 160 plus the siren's 4, and 36 is links' 32 plus 4.
            Assert.Equal(164, Received());
            Press("links");
            Assert.Equal(36, Received());
        }
    }
}
