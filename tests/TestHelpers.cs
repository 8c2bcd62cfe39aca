/*
 * Shared test setup. One licence server runs for the whole run, and a local web server serves
 * downloads. Helpers run every form on one UI thread, wait for windows, close message boxes, press
 * keys with xdotool and feed the clipboard through xclip. Parallel runs are off and all four test
 * classes join the App collection, so they share the server and UI thread one test at a time.
 */
using System.Diagnostics;
using System.Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GetItFromClipboard.Tests
{
    /// <summary>
    /// Starts the licensing stand-in in its own folder and points the program at it, as the README's start command does;
    /// keeps the program's AppData in a folder of its own.
    /// </summary>
    public class StandInServer : IDisposable
    {
        /// <summary>
        /// A new temp folder per run holds the files the server reads and, under config, the
        /// program's application data.
        /// </summary>
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly Process server;

        public StandInServer()
        {
            // Mono takes ApplicationData from XDG_CONFIG_HOME, so Settings.json and the licence
            // land under this folder. This must be set before any of those paths is built.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            int port = Helpers.FreePort();
            // The server runs under mono from the test output folder, with the port and folder as
            // its two arguments.
            server = Process.Start(new ProcessStartInfo("mono", $"LicenseServer.exe {port} {Folder}") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            // Reading its first printed line waits until it is listening, so no request arrives
            // too early.
            server.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("API_URL", $"http://127.0.0.1:{port}");
        }

        public void Dispose() => server.Kill();
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<StandInServer> { }

    /// <summary>
    /// Serves a file, a web page and a missing path from 127.0.0.1, as any web server would.
    /// </summary>
    public class LocalWebServer : IDisposable
    {
        /// <summary>
        /// The bytes follow i * 7 cut to a byte (i = 37 gives 259, kept as 3), so a short, padded
        /// or shifted download fails the byte comparison.
        /// </summary>
        public static readonly byte[] FileBytes = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
        public readonly string Url = $"http://127.0.0.1:{Helpers.FreePort()}/";
        readonly HttpListener listener = new HttpListener();

        public LocalWebServer()
        {
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    var context = listener.GetContext();
                    string name = context.Request.Url.AbsolutePath;
                    byte[] body = name == "/song.mp3" ? FileBytes : System.Text.Encoding.UTF8.GetBytes("<html><body>page</body></html>");
                    // Only /missing.zip gets 404, and it still carries the HTML page. Every other
                    // path but /song.mp3 gets that page with 200.
                    context.Response.StatusCode = name == "/missing.zip" ? 404 : 200;
                    context.Response.ContentType = name == "/song.mp3" ? "audio/mpeg" : "text/html; charset=utf-8";
                    context.Response.ContentLength64 = body.Length;
                    // A HEAD request gets status, type and length but no body.
                    if (context.Request.HttpMethod != "HEAD")
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
        }

        /// <summary>
        /// Closing ends IsListening and with it the serving loop on the worker task.
        /// </summary>
        public void Dispose() => listener.Close();
    }

    public static class Helpers
    {
        public static int FreePort()
        {
            // Binding port 0 lets the system choose a free port, which is released at once for the
            // caller to use.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// One UI thread for every form, as in the program: Mono's WinForms posts to the first UI thread it saw.
        /// </summary>
        static readonly Control ui = StartUiThread();

        /// <summary>
        /// The thread creates a control to own the handle that Invoke marshals onto, signals ready,
        /// then runs a message loop with no main form. Being a background thread, it does not keep
        /// the test process alive.
        /// </summary>
        static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return control;
        }

        /// <summary>Shows the form on the UI thread and returns it once it is shown.</summary>
        public static T Show<T>(Func<T> create) where T : Form
        {
            T form = null;
            var shown = new ManualResetEventSlim();
            // Invoke returns once the form is created and Show is called. Shown fires later from
            // the message loop, hence the separate wait of up to 30 seconds.
            ui.Invoke(new Action(() =>
            {
                form = create();
                form.Shown += (s, e) => shown.Set();
                form.Show();
            }));
            Assert.True(shown.Wait(30000), typeof(T).Name + " was not shown");
            return form;
        }

        /// <summary>
        /// Find also searches nested controls. Single throws if the name is missing or appears
        /// twice.
        /// </summary>
        public static TControl Control<TControl>(Form form, string name) where TControl : Control => (TControl)form.Controls.Find(name, true).Single();

        /// <summary>
        /// BeginInvoke does not wait, so a click that opens a modal box cannot block the test
        /// thread, which can then wait for that box.
        /// </summary>
        public static void Click(Form form, string button) => form.BeginInvoke(new Action(() => Control<Button>(form, button).PerformClick()));

        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // On timeout the message lists each open form's name, title and first control's
                // text.
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "Timed out waiting for " + what + "; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Name + " " + f.Text + " " + f.Controls.Cast<Control>().FirstOrDefault()?.Text)));
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// ToArray copies the open forms first, since the UI thread may open or close forms during
        /// the search.
        /// </summary>
        public static Form OpenForm(Func<Form, bool> match) => Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(match);

        /// <summary>Closes the message box of that title once it is shown.</summary>
        public static void Dismiss(string title)
        {
            Form box = null;
            // Only a visible form with exactly that title counts, so a box that is still being
            // built is not closed early.
            WaitFor(() => (box = OpenForm(f => f.Text == title && f.Visible)) != null, "the message box " + title);
            box.Invoke(new Action(() => box.Close()));
        }

        /// <summary>The state a licensed user has: a licence file, and lcs.bin beside the program with a next check in the future.</summary>
        public static void WriteLicensedState()
        {
            PurchaseCode.SaveChanges(new PurchaseCode { LicenseKey = "TEST-KEY", SoftName = "Qwik Paste", LicenseType = "lifetime", userEmail = "user@example.com", Website = "example.com" });
            // The JSON gives nextcheck as DateTime ticks a day ahead plus a cycle, encrypted with
            // the program's own AesOperation.
            File.WriteAllText(Application.StartupPath + "\\lcs.bin", AesOperation.EncryptString("{\"nextcheck\":\"" + DateTime.Now.AddDays(1).Ticks + "\",\"cycle\":\"1day\"}"));
        }

        public static Process Run(string program, string arguments, string input = null)
        {
            // All streams are redirected so nothing reaches the test console. Closing stdin after
            // writing hands xclip its whole text.
            var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            // xclip is not waited for, because it keeps running to own the clipboard until the
            // caller kills it.
            if (program != "xclip")
                process.WaitForExit();
            return process;
        }

        /// <summary>Holds the keys down one after another with xdotool, then lets them go.</summary>
        public static void PressKeys(params string[] keys)
        {
            // The 200 ms gaps give the hook's 10 ms polling time to see each key change on its
            // own. Keys are released in reverse order.
            foreach (string key in keys)
            {
                Run("xdotool", "keydown " + key);
                Thread.Sleep(200);
            }
            foreach (string key in keys.AsEnumerable().Reverse())
            {
                Run("xdotool", "keyup " + key);
                Thread.Sleep(200);
            }
        }
    }
}
