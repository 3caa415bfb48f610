/*
 * Drives a device over a serial port with one-byte commands. The port is opened on load, and each
 * movement button or fan radio button then writes a single byte chosen from the current flags.
 * voor picks the variant that links and rechts send, sirene raises each movement and stop byte by
 * 4, and stopped gates the fan buttons. Nothing is written unless Form1_Load opened the port.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;



namespace mecha2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fixed to COM4; the other line settings are applied in Form1_Load before Open.
        /// </summary>
        SerialPort bluetooth = new SerialPort("COM4");
        /// <summary>
        /// Shared one-byte buffer: every handler overwrites element 0 and writes exactly that one
        /// byte.
        /// </summary>
        byte[] message = new byte[1];
        /// <summary>
        /// Starts true, so links and rechts send their forward bytes until achteruit is clicked.
        /// </summary>
        bool voor = true;
        bool fan = false;
        bool sirene = false;
        bool connected = false;
        /// <summary>
        /// Set by stop_Click and cleared by every movement button; the fan radio buttons send only
        /// while it is true.
        /// </summary>
        bool stopped = false;
        /// <summary>
        /// Stays 0 in this class; it is sent for stop with fan and siren off, and for fan off with
        /// siren off.
        /// </summary>
        byte stoppen = 0;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                bluetooth.BaudRate = 9600;
                bluetooth.DataBits = 8;
                bluetooth.StopBits = StopBits.One;
                bluetooth.Parity = Parity.None;

                bluetooth.Open();
                Thread.Sleep(1000);

                // Reached only if Open succeeded. After an IOException, or an
                // UnauthorizedAccessException when the port is in use, it stays false and no
                // button sends anything.
                connected = true;
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
            {
                lblIOException.ForeColor = Color.Red;
                lblIOException.Text = ex.Message;
            }

        }

        private void stop_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                // Example: fan and sirene both true send 12, which is the fan-only byte 8 plus 4.
                if (fan && sirene)
                {
                    message[0] = 12;
                }
                else if (sirene) {
                    message[0] = 4;
                }
                else if (fan) {
                    message[0] = 8;
                }
                else {
                    message[0] = stoppen;
                }
                bluetooth.Write(message, 0, 1);
                stopped = true;
            }
        }

        private void links_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                // With voor true this sends 32 or 36; after achteruit it sends 16 or 20.
                if (voor)
                {
                    if (sirene)
                    {
                        message[0] = 36;
                    }
                    else
                    {
                        message[0] = 32;
                    }
                }
                else
                {
                    if (sirene)
                    {
                        message[0] = 20;
                    }
                    else
                    {
                        message[0] = 16;
                    }
                }
                bluetooth.Write(message, 0, 1);
                stopped = false;
                // The error label is reused to show the byte just sent.
                lblIOException.Text = message[0].ToString();
            }
        }

        private void rechts_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                if (voor)
                {
                    if (sirene)
                    {
                        message[0] = 132;
                    }
                    else
                    {
                        message[0] = 128;
                    }
                }
                else
                {
                    if (sirene)
                    {
                        message[0] = 68;
                    }
                    else
                    {
                        message[0] = 64;
                    }
                }
                bluetooth.Write(message, 0, 1);
                stopped = false;
                lblIOException.Text = message[0].ToString();
            }
        }

        private void achteruit_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                if (sirene)
                {
                    message[0] = 84;
                }
                else
                {
                    message[0] = 80;
                }
                bluetooth.Write(message, 0, 1);
                // Makes later links and rechts clicks pick their backward bytes (16/20 and 64/68).
                voor = false;
                stopped = false;
                lblIOException.Text = message[0].ToString();
            }
        }

        private void vooruit_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                if (sirene)
                {
                    message[0] = 164;
                }
                else
                {
                    message[0] = 160;
                }

                bluetooth.Write(message, 0, 1);
                voor = true;
                stopped = false;
                lblIOException.Text = message[0].ToString();
            }
        }

        private void rdbFanAan_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is tested because CheckedChanged also fires when the button is unchecked;
            // while moving nothing is sent and fan keeps its old value.
            if (connected && stopped && rdbFanAan.Checked)
            {
                message[0] = (byte)(sirene ? 12 : 8);
                bluetooth.Write(message, 0, 1);
                fan = true;
                
            }
        }

        private void rdbFanUit_CheckedChanged(object sender, EventArgs e)
        {
            if (connected && stopped && rdbFanUit.Checked)
            {
                // Turning the fan off sends 4 while sirene is set, otherwise the stoppen byte.
                message[0] = (byte)(sirene ? 4 : stoppen);
                bluetooth.Write(message, 0, 1);
                fan = false;
            }
        }

        private void rdbSireneAan_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the flag; it takes effect on the next movement or stop click.
            sirene = true;
        }

        private void rdbSireneUit_CheckedChanged(object sender, EventArgs e)
        {
            sirene = false;
        }
    }
}
