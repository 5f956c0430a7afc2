/*
 * The recorder's jobs (shared/JOBS.md) on the X display, through the user32 stand-in in stubs/.
 * The form is made and shown as Program.Main makes it, its handlers are called as the designer
 * wires them, and the left button and keys are pressed for real on the display. xev counts the
 * clicks that reach the screen, and xdotool answers the file dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace uwuRecorder
{
    [TestFixture, RequiresSTA]
    public class RecorderTests
    {
        MyForm form;

        [TestFixtureSetUp]
        public void Open()
        {
            // Clicks land on the root window, away from every window.
            Run("xdotool", "mousemove 1000 700").WaitForExit();
            // A control used off the form's thread throws, as Windows Forms does under a debugger.
            Control.CheckForIllegalCrossThreadCalls = true;
            form = new MyForm();
            // Another name, so that the program started by the first test is the one uwuRecorder.
            form.Text = "recorder under test";
            form.Show();
        }

        [TearDown]
        public void Reset()
        {
            foreach (string box in new[] { "toggle_record", "toggle_replay", "replay_toggle_shift", "replay_toggle_smartmode", "toggle_break_blocks" })
            {
                Get<CheckBox>(box).Checked = false;
            }
            Until(() => !Get<BackgroundWorker>("record_worker").IsBusy && !Get<BackgroundWorker>("replay_worker").IsBusy);
            Module1.acy = 1f;
        }

        T Get<T>(string field)
        {
            return (T)typeof(MyForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        void Call(string handler, EventArgs e)
        {
            typeof(MyForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }

        static Process Run(string file, string arguments)
        {
            return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        static void Left(bool down)
        {
            Module1.mouse_event(down ? 0x0002u : 0x0004u, 0, 0, 0, UIntPtr.Zero);
        }

        static void Hold(int milliseconds)
        {
            Left(true);
            Thread.Sleep(milliseconds);
            Left(false);
        }

        static void Key(string key)
        {
            Run("xdotool", "keydown " + key + " sleep 0.05 keyup " + key).WaitForExit();
        }

        // Button presses that reach the screen while the action runs, its own included.
        static int Presses(Action action)
        {
            Process xev = Run("xev", "-root -event button");
            Thread.Sleep(300);
            action();
            Thread.Sleep(300);
            xev.Kill();
            return xev.StandardOutput.ReadToEnd().Split('\n').Count(line => line.StartsWith("ButtonPress"));
        }

        // Pumps the form's messages, as its message loop would, until the condition holds or 2 s pass.
        static bool Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 2000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        // Answers the file dialog with that title: types the path, if any, then presses the key.
        static void Answer(string title, string path, string key)
        {
            string type = path == null ? "" : " type --delay 10 '" + path + "'";
            Run("sh", "-c \"xdotool search --sync --onlyvisible --name '^" + title + "$' windowfocus --sync %1" + type + "; xdotool key " + key + "\"");
        }

        static List<int> Gaps(int gap, int count)
        {
            return Enumerable.Repeat(gap, count).ToList();
        }

        [Test]
        public void Program_opens_its_window_and_exit_ends_it()
        {
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(MyForm).Assembly.Location + "\"") { UseShellExecute = false });
            Process click = Run("xdotool", "search --sync --onlyvisible --name ^uwuRecorder$ getwindowgeometry %1 sleep 1 mousemove --window %1 511 19 click 1 mousemove 1000 700");
            click.WaitForExit(30000);
            bool ended = program.WaitForExit(10000);
            if (!click.HasExited) click.Kill();
            if (!program.HasExited) program.Kill();
            StringAssert.Contains("Geometry: 530x330", click.StandardOutput.ReadToEnd());
            Assert.IsTrue(ended);
        }

        [Test]
        public void Held_drag_on_the_header_moves_the_window()
        {
            Point start = form.Location;
            Call("header_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
            Call("header_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 150, 40, 0));
            Assert.AreEqual(start, form.Location);
            Point expected = form.PointToScreen(new Point(150, 40)) - new Size(100, 10);
            Left(true);
            Call("header_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 150, 40, 0));
            Left(false);
            Assert.AreEqual(expected, form.Location);
        }

        [Test]
        public void Record_takes_the_gaps_between_clicks_within_a_second()
        {
            Get<CheckBox>("toggle_record").Checked = true;
            for (int i = 0; i < 5; i++)
            {
                Hold(30);
                Thread.Sleep(120);
            }
            Assert.IsTrue(Until(() => Text("clicks_label") == "Clicks Recorded: 4"));
            Assert.AreEqual("Status: Recording", Text("status_label"));
            Assert.That(Module1.clicks, Has.All.InRange(140, 300));
            Assert.IsTrue(Until(() => Text("status_label") == "Status: Paused"));
            for (int i = 0; i < 3; i++)
            {
                Hold(30);
                Thread.Sleep(120);
            }
            Assert.IsTrue(Until(() => Text("clicks_label") == "Clicks Recorded: 6"));
            Get<CheckBox>("toggle_record").Checked = false;
            Assert.IsTrue(Until(() => Text("status_label") == "Status: Paused" && !Get<BackgroundWorker>("record_worker").IsBusy));
            Get<CheckBox>("toggle_record").Checked = true;
            Assert.IsTrue(Until(() => Text("clicks_label") == "Clicks Recorded: 0"));
        }

        [Test]
        public void Replay_clicks_with_the_recorded_gaps_while_the_button_is_held()
        {
            Module1.clicks = Gaps(100, 30);
            Assert.AreEqual(1, Presses(() => Hold(500)));
            Get<CheckBox>("toggle_replay").Checked = true;
            Assert.That(Presses(() => Hold(1000)), Is.InRange(8, 12));
            Module1.clicks = new List<int>();
            Assert.AreEqual(1, Presses(() => Hold(500)));
            // The replay waits out the empty recording and goes on with the next one.
            Module1.clicks = Gaps(100, 30);
            Assert.That(Presses(() => Hold(500)), Is.GreaterThan(1));
        }

        [Test]
        public void Multiplier_bar_sets_1x_to_5x_and_speeds_up_the_replay()
        {
            Left(true);
            Call("multiplier_bot_panel_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 300, 5, 0));
            Assert.AreEqual("Multiplier: 5x", Text("multiplier_label"));
            Call("multiplier_top_panel_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 55, 5, 0));
            Left(false);
            Assert.AreEqual("Multiplier: 2x", Text("multiplier_label"));
            Module1.clicks = Gaps(100, 30);
            Get<CheckBox>("toggle_replay").Checked = true;
            Assert.That(Presses(() => Hold(1000)), Is.InRange(16, 22));
        }

        [Test]
        public void Disable_on_shift_sends_no_click_while_shift_is_held()
        {
            Module1.clicks = Gaps(100, 30);
            Get<CheckBox>("toggle_replay").Checked = true;
            Get<CheckBox>("replay_toggle_shift").Checked = true;
            Run("xdotool", "keydown shift").WaitForExit();
            int presses = Presses(() => Hold(500));
            Run("xdotool", "keyup shift").WaitForExit();
            Assert.AreEqual(1, presses);
        }

        [Test]
        public void Smart_mode_goes_on_where_the_last_hold_stopped()
        {
            Module1.clicks = new List<int> { 200, 800 };
            Get<CheckBox>("toggle_replay").Checked = true;
            Get<CheckBox>("replay_toggle_smartmode").Checked = true;
            // A click at 200 ms, then the hold stops in the 800 ms gap, which the next hold waits again.
            Assert.AreEqual(2, Presses(() => Hold(400)));
            Thread.Sleep(700);
            Assert.AreEqual(1, Presses(() => Hold(500)));
            Thread.Sleep(500);
            Get<CheckBox>("replay_toggle_smartmode").Checked = false;
            Assert.AreEqual(2, Presses(() => Hold(500)));
        }

        [Test]
        public void Break_blocks_sends_no_click_after_the_first_second_of_a_hold()
        {
            Module1.clicks = Gaps(100, 30);
            Get<CheckBox>("toggle_replay").Checked = true;
            Get<CheckBox>("toggle_break_blocks").Checked = true;
            Assert.That(Presses(() => Hold(2000)), Is.InRange(8, 12));
        }

        [Test]
        public void Bound_keys_flip_their_checkboxes_and_esc_unbinds()
        {
            Call("record_bind_Click", EventArgs.Empty);
            Call("record_bind_KeyPress", new KeyPressEventArgs('r'));
            Assert.AreEqual("[ r ]", Text("record_bind"));
            Call("replay_bind_Click", EventArgs.Empty);
            Call("replay_bind_KeyPress", new KeyPressEventArgs('e'));
            Key("r");
            Key("e");
            Assert.IsTrue(Until(() => Get<CheckBox>("toggle_record").Checked && Get<CheckBox>("toggle_replay").Checked));
            Call("record_bind_Click", EventArgs.Empty);
            Call("record_bind_KeyPress", new KeyPressEventArgs((char)27));
            Call("replay_bind_Click", EventArgs.Empty);
            Call("replay_bind_KeyPress", new KeyPressEventArgs((char)27));
            Assert.AreEqual("[ bind ]", Text("record_bind"));
            Key("r");
            Key("e");
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.IsTrue(Get<CheckBox>("toggle_record").Checked && Get<CheckBox>("toggle_replay").Checked);
        }

        [Test]
        public void Export_writes_a_gap_a_line_unless_cancelled()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Module1.clicks = new List<int> { 120, 340 };
            Answer("Save As", path, "Return");
            Call("export_clicks_Click", EventArgs.Empty);
            Assert.AreEqual(new[] { "120", "340" }, File.ReadAllLines(path));
            Module1.clicks = new List<int> { 5 };
            Answer("Save As", null, "Escape");
            Call("export_clicks_Click", EventArgs.Empty);
            Assert.AreEqual(new[] { "120", "340" }, File.ReadAllLines(path));
        }

        [Test]
        public void Import_reads_the_whole_numbers_unless_cancelled()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "100\n200\n\n300\nx\n");
            Answer("Open", path, "Return");
            Call("import_clicks_Click", EventArgs.Empty);
            Assert.AreEqual(new[] { 100, 200, 300 }, Module1.clicks);
            Assert.AreEqual("Clicks Recorded: 3", Text("clicks_label"));
            Module1.clicks = new List<int> { 5 };
            Answer("Open", null, "Escape");
            Call("import_clicks_Click", EventArgs.Empty);
            Assert.AreEqual(new[] { 5 }, Module1.clicks);
        }
    }
}
