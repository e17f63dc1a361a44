using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using G_Rays_I_solnolix;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GpsConfig.Tests
{
    /// <summary>
    /// The program as a user runs it: the real Form1 shown on a UI thread of its own, in the
    /// folder of the exe, with the receiver stand-in's link COM3 beside it.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Created on the UI thread, so its Invoke runs work there. It is static, so every Rig
        /// shares that thread, which runs for the life of the test process.
        /// </summary>
        static Control dispatcher;
        /// <summary>
        /// Counts UiLater actions still running; CloseBox waits on it.
        /// </summary>
        static int pending;
        readonly Process receiver;
        readonly List<string> log = new List<string>();
        public readonly Form1 Form;

        public Rig(bool withReceiver = true, string language = "English")
        {
            // Relative paths then resolve in the exe folder, as when the exe is started from
            // there.
            Directory.SetCurrentDirectory(Folder);
            // ProgramKey returns null until a closing form has written the key, and in that case
            // no language is set.
            using (RegistryKey key = ProgramKey(true))
                if (key != null) key.SetValue("Language", language);
            if (withReceiver)
            {
                // Walks up from the exe folder until it finds a directory holding stubs/receiver.
                string stubs = Folder;
                while (!File.Exists(Path.Combine(stubs, "stubs", "receiver"))) stubs = Path.GetDirectoryName(stubs.TrimEnd('/'));
                // -u keeps python's output unbuffered, so each line reaches the log at once.
                receiver = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(stubs, "stubs", "receiver") + " COM3")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Folder });
                receiver.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
                receiver.BeginOutputReadLine();
                Assert.True(Wait(() => log.Count > 0, false), "the receiver stand-in did not start");
            }
            Form = Ui(() => { Form1 form = new Form1(); form.Show(); return form; });
        }

        /// <summary>
        /// Starts the UI thread on first use. ready is set only after the dispatcher's handle
        /// exists, because Invoke needs that handle. Invoke then blocks until func has run there
        /// and returns its result.
        /// </summary>
        public static T Ui<T>(Func<T> func)
        {
            if (dispatcher == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() => { dispatcher = new Control(); dispatcher.CreateControl(); ready.Set(); Application.Run(); });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
            }
            return (T)dispatcher.Invoke(func);
        }

        public static void Ui(Action action) { Ui(() => { action(); return 0; }); }

        /// <summary>Starts a user action that may open a modal box or dialog.</summary>
        public static void UiLater(Action action)
        {
            // The count goes up before posting, so CloseBox sees the action as pending even before
            // it starts. BeginInvoke returns at once, leaving this thread free while a modal box
            // blocks the action.
            Interlocked.Increment(ref pending);
            dispatcher.BeginInvoke((Action)(() => { try { action(); } finally { Interlocked.Decrement(ref pending); } }));
        }

        public T Get<T>(string field)
        {
            // Fields are read through reflection, private ones included.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
        }

        public T Get<T>(string control, Func<Control, T> read) { return Ui(() => read(Get<Control>(control))); }

        public string Text(string control) { return Get(control, c => c.Text); }

        public void Set(string control, Action<Control> write) { Ui(() => write(Get<Control>(control))); }

        /// <summary>Clicks a button on its tab page, as a user does; later: when it opens a modal box.</summary>
        public void Click(string button, bool later = false)
        {
            Action click = () =>
            {
                // Walks up the parents and selects each tab page found, so the button's page is
                // shown as it would be when a user clicks it.
                for (Control page = Get<Control>(button); page != null; page = page.Parent)
                    if (page is TabPage) Get<TabControl>("tabControl1_PageConrtorAll").SelectedTab = (TabPage)page;
                Get<Button>(button).PerformClick();
            };
            if (later) UiLater(click); else Ui(click);
        }

        /// <summary>Raises a control's protected On... method, as a key press or mouse does.</summary>
        public void Raise(string control, string method, EventArgs e, bool later = false)
        {
            Action raise = () => typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { e });
            if (later) UiLater(raise); else Ui(raise);
        }

        public void Type(string textBox, string text)
        {
            Set(textBox, c => c.Text = text);
            // D0 stands for any key; the key-up raises the text box's KeyUp handlers as typing
            // would.
            Raise(textBox, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        /// <summary>
        /// Sends Alt+F10 as a key-down, which in these tests enables, shows or adds controls.
        /// </summary>
        public void AltF10(string control) { Raise(control, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.F10)); }

        public void Tab(string page) { Ui(() => Get<TabControl>("tabControl1_PageConrtorAll").SelectedTab = Get<TabPage>(page)); }

        public static bool Wait(Func<bool> done, bool onUi = true, int ms = 8000)
        {
            // Polls every 50 ms until done holds or ms have passed. onUi runs done on the UI
            // thread, which is needed when it reads controls, while log checks run on this thread.
            for (Stopwatch watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < ms; Thread.Sleep(50))
                if (onUi ? Ui(done) : done()) return true;
            return false;
        }

        public List<string> Rx
        {
            // Returns a snapshot of the lines "RX <hex>" with the prefix cut, so "RX B5 62 06 08
            // 00 00 0E 30" gives "B5 62 06 08 00 00 0E 30".
            get { lock (log) return log.Where(l => l.StartsWith("RX ")).Select(l => l.Substring(3)).ToList(); }
        }

        /// <summary>Waits until the stand-in logged this frame from the program.</summary>
        public void Received(string frame)
        {
            Assert.True(Wait(() => Rx.Contains(frame), false), "not received: " + frame + "\nreceived:\n" + string.Join("\n", Rx));
        }

        /// <summary>
        /// Finds an open form by its type name.
        /// </summary>
        static Form Open(string type) { return Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type)); }

        /// <summary>
        /// Waits for a modal box over the form, closes it, waits until the action that raised it
        /// has finished or raised the next box, and returns "caption: text".
        /// </summary>
        public static string CloseBox()
        {
            Form box = null;
            Assert.True(Wait(() => (box = Open("MessageBoxForm")) != null, false), "no message box");
            string text = Ui(() =>
            {
                box.Close();
                // Returns the caption and the text, taking the text from the box's private
                // msgbox_text field.
                return box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            });
            // Waiting until the action has ended or a different box has opened keeps the next
            // CloseBox from finding this one again.
            Wait(() => pending == 0 || (Open("MessageBoxForm") ?? box) != box, false);
            return text;
        }

        /// <summary>Types a path into the open or save file dialog and confirms it.</summary>
        public static void FillDialog(string path)
        {
            Form dialog = null;
            Assert.True(Wait(() => (dialog = Open("DialogForm")) != null, false), "no file dialog");
            Ui(() =>
            {
                // The editable combo box takes the path, and the Save or Open button confirms it.
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>The registry key that the program writes on closing, found by its values.</summary>
        public static RegistryKey ProgramKey(bool writable)
        {
            // Searches HKLM\SOFTWARE up to 4 levels deep for a key holding both Language and File
            // Path.
            return Find(Registry.LocalMachine.OpenSubKey("SOFTWARE"), writable, 4);
        }

        static RegistryKey Find(RegistryKey key, bool writable, int depth)
        {
            if (key == null) return null;
            if (key.GetValue("Language") != null && key.GetValue("File Path") != null)
                return writable ? Registry.LocalMachine.OpenSubKey(key.Name.Substring(key.Name.IndexOf('\\') + 1), true) : key;
            // At depth 0 no subkeys are searched.
            foreach (string name in depth > 0 ? key.GetSubKeyNames() : new string[0])
            {
                RegistryKey found = Find(key.OpenSubKey(name), writable, depth - 1);
                if (found != null) return found;
            }
            return null;
        }

        public void Close()
        {
            // The form and its port are closed on the UI thread, where they live.
            Ui(() =>
            {
                Form.Close();
                Form.serialPort1.Close();
                Form.serialPort1.Dispose();
            });
        }

        public void Dispose()
        {
            if (!Ui(() => Form.IsDisposed)) Close();
            foreach (Form extra in Ui(() => Application.OpenForms.Cast<Form>().ToList())) Ui(() => extra.Close());
            if (receiver != null)
            {
                receiver.Kill();
                receiver.WaitForExit();
            }
        }
    }

    /// <summary>
    /// A pseudo-terminal whose far end the test holds itself, linked as COM3: what the program
    /// sends is read from it and any bytes, good or bad, can be written to the program.
    /// </summary>
    public sealed class RawLink : IDisposable
    {
        [DllImport("libc")] static extern int openpty(out int master, out int slave, IntPtr name, IntPtr termios, IntPtr size);
        [DllImport("libc")] static extern IntPtr ttyname(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] data, IntPtr count);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] data, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);

        /// <summary>
        /// File descriptors of the pseudo-terminal: the program opens the slave through the COM3
        /// link, and the test uses the master.
        /// </summary>
        readonly int master, slave;
        readonly List<byte> input = new List<byte>();

        public RawLink()
        {
            // openpty returns 0 on success. ttyname gives the slave's device path, which is linked
            // as COM3 in the exe folder after any old link is removed.
            Assert.Equal(0, openpty(out master, out slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
            string link = Path.Combine(Rig.Folder, "COM3");
            File.Delete(link);
            symlink(Marshal.PtrToStringAnsi(ttyname(slave)), link);
            Thread reader = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                // Copies every byte from the master into input until read returns 0 or less.
                for (long n; (n = (long)read(master, buffer, (IntPtr)buffer.Length)) > 0; )
                    lock (input) input.AddRange(buffer.Take((int)n));
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public static byte[] Frame(byte cls, byte id, params byte[] payload)
        {
            // The length goes in as the low byte, then the high byte.
            List<byte> frame = new List<byte> { 0xB5, 0x62, cls, id, (byte)payload.Length, (byte)(payload.Length >> 8) };
            frame.AddRange(payload);
            byte a = 0, b = 0;
            // Fletcher sums run over class, ID, length and payload, each wrapping at 256:
            // Frame(0x06, 0x00, 0x01) gives checksum 08 22.
            for (int i = 2; i < frame.Count; i++) { a += frame[i]; b += a; }
            frame.Add(a);
            frame.Add(b);
            return frame.ToArray();
        }

        public void Send(byte[] data) { write(master, data, (IntPtr)data.Length); }

        /// <summary>Waits for the program's next whole UBX frame and returns it.</summary>
        public byte[] Next()
        {
            byte[] frame = null;
            Assert.True(Rig.Wait(() =>
            {
                lock (input)
                {
                    int start = input.IndexOf(0xB5);
                    // A frame needs the 6-byte header, then 8 plus the low length byte in total.
                    if (start < 0 || input.Count < start + 6 || input.Count < start + 8 + input[start + 4]) return false;
                    frame = input.Skip(start).Take(8 + input[start + 4]).ToArray();
                    // Bytes before the sync byte are dropped along with the frame.
                    input.RemoveRange(0, start + frame.Length);
                    return true;
                }
            }, false), "the program sent no frame");
            return frame;
        }

        public void Dispose()
        {
            // Closes both ends and removes the COM3 link.
            close(slave);
            close(master);
            File.Delete(Path.Combine(Rig.Folder, "COM3"));
        }
    }
}
