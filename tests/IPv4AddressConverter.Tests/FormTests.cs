/*
 * Builds and shows the real converter form, finds its controls by name, and drives it by setting
 * Text and calling PerformClick. Outputs reads the four result boxes in binary, decimal,
 * dotted-quad and hex order. The invalid-input test closes the modal message box from a timer,
 * because the click does not return while that box is open. The close test runs the form under
 * Application.Run so a message loop exists. The banner test reaches the private tool tip and the
 * protected OnClick by reflection, then reads what the click wrote to the temp file named by
 * BROWSER_LOG.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Branding;
using Xunit;

namespace IPv4AddressConverter.Tests
{
    public class FormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // The true argument searches nested containers too. Indexing [0] throws
            // IndexOutOfRangeException when no control has the name, and the cast throws if the
            // control is of another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string[] Outputs(Form form)
        {
            // This order fixes the order of every expected array in the tests below.
            return new[] { "textBoxBinary", "textBoxDecimal", "textBoxDottedQuad", "textBoxHex" }
                .Select(name => Find<TextBox>(form, name).Text).ToArray();
        }

        [Fact]
        public void StartShowsBannerInputButtonsAndDisabledOutput()
        {
            using (var form = new FormIPv4AddressConverter())
            {
                form.Show();
                Assert.Equal("IPv4 Address Converter", form.Text);
                Assert.Equal(new Size(465, 135), Find<PictureBox>(form, "pictureBoxBanner").Image.Size);
                Assert.True(Find<TextBox>(form, "textBoxUserInput").Visible);
                Assert.Equal("Convert", Find<Button>(form, "buttonConvert").Text);
                Assert.Equal("Close", Find<Button>(form, "buttonClose").Text);
                Assert.False(Find<Panel>(form, "panelOutput").Enabled);
            }
        }

        [Fact]
        public void ConvertFillsAllFourForms()
        {
            using (var form = new FormIPv4AddressConverter())
            {
                form.Show();
                Find<TextBox>(form, "textBoxUserInput").Text = "c0a80001";
                Find<Button>(form, "buttonConvert").PerformClick();

                Assert.True(Find<Panel>(form, "panelOutput").Enabled);
                Assert.Equal(new[] { "11000000101010000000000000000001", "3232235521", "192.168.0.1", "c0a80001" },
                    Outputs(form));
            }
        }

        [Fact]
        public void ConvertOfInvalidTextShowsMessageAndKeepsFocus()
        {
            using (var form = new FormIPv4AddressConverter())
            {
                form.Show();
                var input = Find<TextBox>(form, "textBoxUserInput");
                input.Text = "192.168.0.1z";
                string title = null;
                // This Windows Forms timer ticks on the same thread, inside the message box's own
                // loop. It records the title of the first open form other than the converter and
                // closes it, which lets PerformClick return.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form)
                        {
                            title = open.Text;
                            open.Close();
                            timer.Stop();
                            return;
                        }
                    }
                };
                timer.Start();
                // A click, or Enter under Mono, moves the focus to the button first.
                var convert = Find<Button>(form, "buttonConvert");
                convert.Focus();
                convert.PerformClick();
                // If no other form ever opened, title stays null and the next assert fails rather
                // than the test hanging.
                timer.Dispose();

                Assert.Equal(form.Text, title);
                Assert.False(Find<Panel>(form, "panelOutput").Enabled);
                Assert.Equal(new[] { "", "", "", "" }, Outputs(form));
                // Focus was moved to the button before the click, so this checks that the form
                // handed it back to the input.
                Assert.Same(input, form.ActiveControl);
            }
        }

        [Fact]
        public void TypingClearsOutputsAndMarksInvalidText()
        {
            using (var form = new FormIPv4AddressConverter())
            {
                form.Show();
                var input = Find<TextBox>(form, "textBoxUserInput");
                input.Text = "10.0.0.1";
                Find<Button>(form, "buttonConvert").PerformClick();

                // Changing Text alone, with no click, clears and disables the output. "10.0.0."
                // fits no notation, so the input turns red.
                input.Text = "10.0.0.";
                Assert.False(Find<Panel>(form, "panelOutput").Enabled);
                Assert.Equal(new[] { "", "", "", "" }, Outputs(form));
                Assert.Equal(Color.Red, input.ForeColor);

                input.Text = "10.0.0.2";
                Assert.Equal(Color.Black, input.ForeColor);
            }
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            var form = new FormIPv4AddressConverter();
            bool closed = false;
            // The click runs from Shown so that it happens inside the loop Application.Run starts.
            // Closing a form shown this way disposes it, so IsDisposed is read right after the
            // click.
            form.Shown += (s, e) =>
            {
                Find<Button>(form, "buttonClose").PerformClick();
                closed = form.IsDisposed;
                if (!closed)
                {
                    // Ends the loop where the button fails, so the test fails instead of hanging.
                    Application.ExitThread();
                }
            };
            Application.Run(form);

            Assert.True(closed);
        }

        [Fact]
        public void BannerShowsAddressAndClickOpensBrowser()
        {
            // GetTempFileName creates an empty file, so any length above zero means something has
            // written to it.
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);
            using (var form = new FormIPv4AddressConverter())
            {
                form.Show();
                var banner = Find<PictureBox>(form, "pictureBoxBanner");
                var toolTip = (ToolTip)typeof(FormIPv4AddressConverter)
                    .GetField("toolTipBanner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(Brand.URLDescription(), toolTip.GetToolTip(banner));

                // OnClick is protected and PictureBox has no PerformClick, so reflection raises
                // the Click event directly.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(banner, new object[] { EventArgs.Empty });
                // Polls up to 50 times at 100 ms, about five seconds, since the write may land
                // after OnClick returns.
                for (int i = 0; i < 50 && new FileInfo(log).Length == 0; i++)
                {
                    Thread.Sleep(100);
                }

                Assert.Equal("http://www.converter-vendor.example" + Environment.NewLine, File.ReadAllText(log));
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }
    }
}
