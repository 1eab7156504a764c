/*
 * Drives the windowed program from xUnit. Its Main runs on a separate STA thread, Program's
 * non-public static fields are read by reflection, and every control access is marshalled onto the
 * form's thread with Invoke. RunningProgram is a class fixture, so one running program, with its
 * board register and form state, is shared by all JobsTests facts. Because the facts run in no
 * fixed order, each one that checks the boxes first does its own Write. NoBoardStart starts Main
 * again in a separate AppDomain, and message boxes are found by polling Application.OpenForms.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ADRF6510_03082010;
using CyUSB;
using Xunit;

namespace ADL5336_Beta_Ver1.Tests
{
    // Starts the program once through its own Main on the simulated board of stubs/CyUSB, keeps
    // the five readback boxes as the Load handler left them, and closes the window at the end.
    public class RunningProgram : IDisposable
    {
        public Form1 form;
        public string[] on_load;
        Thread main;

        public RunningProgram()
        {
            main = StartMain();
            form = (Form1)Program().GetField("mainform", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The Load handler fills the boxes all at once, textBox5 last.
            for (int i = 0; i < 200 && (on_load == null || on_load[4] == ""); i++)
            {
                Thread.Sleep(50);
                // Invoke needs the window handle, so the boxes are only read once it exists. The
                // loop polls up to 200 times at 50 ms, about ten seconds, and stops as soon as
                // textBox5 is non-empty.
                if (form.IsHandleCreated) { on_load = (string[])form.Invoke((Func<string[]>)(() => JobsTests.Shown(form))); }
            }
        }

        public static Type Program()
        {
            // Program is found by name through Form1's assembly. Its Main, mainform and mydevice
            // are then reached with NonPublic binding flags.
            return typeof(Form1).Assembly.GetType("ADRF6510_03082010.Program");
        }

        public static Thread StartMain()
        {
            var thread = new Thread(() => Program().GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            // Windows Forms needs a single-threaded apartment, and SetApartmentState has to be
            // called before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        // Waits for the program's message box, closes it and returns its message. Under Mono a
        // message box is a form of its own, with its message in the field msgbox_text.
        public static string CloseMessageBox()
        {
            for (int i = 0; i < 200; i++)
            {
                // The box is matched by its type name rather than by type.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    // Closing the box and reading its field both happen on the box's own thread.
                    // The message is still in the field after Close.
                    return (string)box.Invoke((Func<string>)(() =>
                    {
                        box.Close();
                        return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    }));
                }
                Thread.Sleep(50);
            }
            // No message box appeared within about ten seconds.
            return null;
        }

        public void Dispose()
        {
            // Close has to run on the form's thread. Join waits up to ten seconds for Main's
            // thread, and its result is ignored.
            form.Invoke((Action)form.Close);
            main.Join(10000);
        }
    }

    // Runs Main in its own AppDomain, where Program's static state is new, with no board attached:
    // boards is CYUSB_BOARDS, "0" for no device or "other" for a device with other IDs.
    public class NoBoardStart : MarshalByRefObject
    {
        public string Run(string boards, out bool ended)
        {
            // The variable is set before Main starts, so the USBDeviceList that Main builds sees
            // it. Environment variables belong to the whole process, not the AppDomain.
            Environment.SetEnvironmentVariable("CYUSB_BOARDS", boards);
            Thread main = RunningProgram.StartMain();
            string message = RunningProgram.CloseMessageBox();
            // The message box is closed first. ended then reports whether Main returned within ten
            // seconds afterwards.
            ended = main.Join(10000);
            // Clearing the variable makes later device lists in this process get the usual single
            // board again.
            Environment.SetEnvironmentVariable("CYUSB_BOARDS", null);
            return message;
        }
    }

    public class JobsTests : IClassFixture<RunningProgram>
    {
        /// <summary>
        /// These are the values the Load handler shows, and also what Write shows for fields left
        /// unchosen.
        /// </summary>
        static readonly string[] load_defaults = { "+250/-12", "+250/-12", "Input A", "15.6", "20.9" };
        RunningProgram program;
        Form1 form;

        public JobsTests(RunningProgram program)
        {
            this.program = program;
            form = program.form;
        }

        // gain, offset pad, input, LNA bias, pad control
        public static string[] Shown(Form1 form)
        {
            return new[] { form.textBox1.Text, form.textBox4.Text, form.textBox2.Text, form.textBox3.Text, form.textBox5.Text };
        }

        T OnForm<T>(Func<T> work)
        {
            // Invoke returns object, so the result is cast back to T.
            return (T)form.Invoke(work);
        }

        // Chooses the five settings (-1: nothing chosen; input 1 is A, 2 is B) and presses Write.
        string[] Write(int vga, int lpf_clkdiv, int input, int lna_bias, int pad)
        {
            return OnForm(() =>
            {
                // An index of -1 clears the selection.
                form.comboBox1.SelectedIndex = vga;
                form.comboBox4.SelectedIndex = lpf_clkdiv;
                form.vScrollBar1.Value = input;
                form.comboBox2.SelectedIndex = lna_bias;
                form.comboBox3.SelectedIndex = pad;
                form.write_button.PerformClick();
                return Shown(form);
            });
        }

        // Presses a button and returns the five boxes as its handler left them.
        string[] Press(Button button)
        {
            return OnForm(() => { button.PerformClick(); return Shown(form); });
        }

        [Fact]
        public void StartWithBoardShowsWindowOnTheReadyBoard()
        {
            Assert.True(OnForm(() => form.Visible));
            var device = (CyFX2Device)RunningProgram.Program().GetField("mydevice", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // ReqCode 0xDD shows that the last control transfer prepared was a register write.
            Assert.Equal(0xDD, device.ControlEndPt.ReqCode);
            byte[] buf = new byte[25];
            int len = 25;
            // On the simulated board XferData returns false only while the FX2 is held in reset,
            // so this checks that Main released it.
            Assert.True(device.ControlEndPt.XferData(ref buf, ref len));
        }

        [Theory]
        [InlineData("0")]
        [InlineData("other")]
        public void StartWithNoBoardShowsMessageAndEnds(string boards)
        {
            // The new domain reuses this domain's setup so it can load both assemblies. Its static
            // state starts fresh, and it is unloaded in the finally block.
            AppDomain domain = AppDomain.CreateDomain("no board", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // NoBoardStart derives from MarshalByRefObject, so this returns a proxy, and the
                // out value comes back across the domain boundary.
                var start = (NoBoardStart)domain.CreateInstanceAndUnwrap(typeof(NoBoardStart).Assembly.FullName, typeof(NoBoardStart).FullName);
                bool ended;
                Assert.Equal("RALDAREN ADL5336 Evaluation Board not found", start.Run(boards, out ended));
                Assert.True(ended);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void LoadWritesAndShowsDefaults()
        {
            Assert.Equal(load_defaults, program.on_load);
        }

        [Fact]
        public void WriteShowsChosenSettings()
        {
            Assert.Equal(new[] { "+707/-3", "+62.5/-24", "Input B", "9.5", "14.0" }, Write(7, 0, 2, 0, 0));
        }

        [Fact]
        public void ReadShowsWhatTheBoardHolds()
        {
            Write(6, 3, 2, 2, 1);
            // The boxes are cleared so that the expected values can only have come from the Read
            // handler.
            OnForm(() => { foreach (TextBox box in new[] { form.textBox1, form.textBox2, form.textBox3, form.textBox4, form.textBox5 }) { box.Text = ""; } return 0; });
            Assert.Equal(new[] { "+500/-6", "+176/-15", "Input B", "14.0", "16.9" }, Press(form.read_button));
        }

        [Fact]
        public void FilterCornerUpStepsByOne()
        {
            // The same Write is repeated here because test order is not fixed, so the up and down
            // steps always start from the same corner.
            Write(4, 4, 1, 3, 3);
            Assert.Equal(new[] { "6 dB", "22 dB", "Input A", "21 MHz", "6 dB" }, Press(form.button1));
        }

        [Fact]
        public void FilterCornerDownStepsByOne()
        {
            Write(4, 4, 1, 3, 3);
            Assert.Equal(new[] { "6 dB", "22 dB", "Input A", "19 MHz", "6 dB" }, Press(form.button2));
        }

        [Fact]
        public void WriteFallsBackToLoadDefaultsForFieldsNotChosen()
        {
            Write(7, 0, 2, 0, 0);
            // Write(7, 0, 2, 0, 0) first moves every field away from the defaults. Unchosen fields
            // and input A then have to bring the defaults back.
            Assert.Equal(load_defaults, Write(-1, -1, 1, -1, -1));
        }

        [Fact]
        public void FilterCornerIsHeldAt31()
        {
            Write(0, 7, 2, 3, 0);
            // The click runs through BeginInvoke because the message box it raises is modal.
            // Invoke would block this thread, which is the one that closes the box. EndInvoke then
            // waits for the click handler to finish.
            IAsyncResult click = form.BeginInvoke((Action)form.button1.PerformClick);
            Assert.Equal("Filter cannot go past 31 MHz.  Filter Corner automatically set to 31 MHz.", RunningProgram.CloseMessageBox());
            form.EndInvoke(click);
            Assert.Equal("31 MHz", OnForm(() => form.textBox3.Text));
        }
    }
}
