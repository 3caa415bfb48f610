using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using mecha2;
using Xunit;

namespace mecha2.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Start_WithoutCom4_ShowsTheErrorInRed()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            using (Form1 form = new Form1())
            {
                form.Show();
                Label label = (Label)form.Controls.Find("lblIOException", true)[0];
                IOException error = Assert.Throws<IOException>(() => new SerialPort("COM4").Open());
                Assert.Equal(error.Message, label.Text);
                Assert.Equal(Color.Red, label.ForeColor);
            }
        }
    }
}
