// Stand-in for the SharpHook keyboard hook library, which no registry serves here.
// It holds only the types the program uses, and it really hooks the keyboard of the X display:
// RunAsync polls libX11's XQueryKeymap on its own task and raises KeyPressed and KeyReleased
// for every key that goes down or up.
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using SharpHook.Data;

namespace SharpHook.Data
{
    /// <summary>
    /// This stub numbers the members 0, 1, 2 and on in declaration order. SharpHook's key codes
    /// instead follow libuiohook's values, where VcA is 0x1E. Newtonsoft writes enums as numbers,
    /// so a saved KeyCode does not read back as the same key across the two.
    /// </summary>
    public enum KeyCode
    {
        VcUndefined,
        VcA, VcB, VcC, VcD, VcE, VcF, VcG, VcH, VcI, VcJ, VcK, VcL, VcM,
        VcN, VcO, VcP, VcQ, VcR, VcS, VcT, VcU, VcV, VcW, VcX, VcY, VcZ,
        Vc0, Vc1, Vc2, Vc3, Vc4, Vc5, Vc6, Vc7, Vc8, Vc9,
        VcF1, VcF2, VcF3, VcF4, VcF5, VcF6, VcF7, VcF8, VcF9, VcF10, VcF11, VcF12,
        VcLeftControl, VcRightControl, VcLeftShift, VcRightShift,
        VcLeftAlt, VcRightAlt, VcLeftMeta, VcRightMeta,
    }

    public struct KeyboardEventData
    {
        public KeyCode KeyCode;
    }

    public struct UioHookEvent
    {
        public KeyboardEventData Keyboard;
    }
}

namespace SharpHook
{
    public class KeyboardHookEventArgs : EventArgs
    {
        public KeyboardHookEventArgs(UioHookEvent rawEvent) => RawEvent = rawEvent;

        public UioHookEvent RawEvent { get; }
    }

    internal static class X11
    {
        [DllImport("libX11.so.6")]
        public static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        public static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11.so.6")]
        public static extern int XQueryKeymap(IntPtr display, byte[] keys);

        [DllImport("libX11.so.6")]
        public static extern IntPtr XKeycodeToKeysym(IntPtr display, byte keycode, int index);

        public static KeyCode ToKeyCode(long keysym)
        {
            if (keysym >= 'a' && keysym <= 'z') return KeyCode.VcA + (int)(keysym - 'a');
            if (keysym >= 'A' && keysym <= 'Z') return KeyCode.VcA + (int)(keysym - 'A');
            if (keysym >= '0' && keysym <= '9') return KeyCode.Vc0 + (int)(keysym - '0');
            if (keysym >= 0xffbe && keysym <= 0xffc9) return KeyCode.VcF1 + (int)(keysym - 0xffbe);
            return keysym switch
            {
                0xffe3 => KeyCode.VcLeftControl,
                0xffe4 => KeyCode.VcRightControl,
                0xffe1 => KeyCode.VcLeftShift,
                0xffe2 => KeyCode.VcRightShift,
                0xffe9 => KeyCode.VcLeftAlt,
                0xffea => KeyCode.VcRightAlt,
                0xffe7 or 0xffeb => KeyCode.VcLeftMeta,
                0xffe8 or 0xffec => KeyCode.VcRightMeta,
                _ => KeyCode.VcUndefined,
            };
        }
    }
}

namespace SharpHook.Reactive
{
    public class ReactiveGlobalHook : IDisposable
    {
        private readonly Subject<KeyboardHookEventArgs> keyPressed = new();
        private readonly Subject<KeyboardHookEventArgs> keyReleased = new();
        private readonly CancellationTokenSource stop = new();

        public IObservable<KeyboardHookEventArgs> KeyPressed => keyPressed;

        public IObservable<KeyboardHookEventArgs> KeyReleased => keyReleased;

        public Task RunAsync() => Task.Factory.StartNew(Poll, TaskCreationOptions.LongRunning);

        private void Poll()
        {
            IntPtr display = X11.XOpenDisplay(IntPtr.Zero);
            if (display == IntPtr.Zero)
                throw new InvalidOperationException("Cannot open the X display.");
            try
            {
                byte[] previous = new byte[32];
                byte[] current = new byte[32];
                while (!stop.IsCancellationRequested)
                {
                    X11.XQueryKeymap(display, current);
                    for (int keycode = 8; keycode < 256; keycode++)
                    {
                        bool down = (current[keycode / 8] & (1 << (keycode % 8))) != 0;
                        bool wasDown = (previous[keycode / 8] & (1 << (keycode % 8))) != 0;
                        // Only a change of key state raises an event, so a held key gives a single
                        // KeyPressed here. A press and release that both fall inside one 10 ms
                        // poll goes unseen. SharpHook instead receives each key event from the
                        // system.
                        if (down == wasDown) continue;
                        var rawEvent = new UioHookEvent { Keyboard = { KeyCode = X11.ToKeyCode((long)X11.XKeycodeToKeysym(display, (byte)keycode, 0)) } };
                        (down ? keyPressed : keyReleased).OnNext(new KeyboardHookEventArgs(rawEvent));
                    }
                    (previous, current) = (current, previous);
                    Thread.Sleep(10);
                }
            }
            finally
            {
                X11.XCloseDisplay(display);
            }
        }

        public void Dispose() => stop.Cancel();
    }
}
