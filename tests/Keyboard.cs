using System;
using System.Reflection;
using System.Windows.Forms;

namespace DTM500.Tests
{
    /// <summary>Types into a text box as the keyboard does: one character message a key, to the box's own window procedure.</summary>
    internal static class Keyboard
    {
        private static readonly MethodInfo WNDPROC = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        internal static void Type(TextBox box, string keys)
        {
            foreach (char key in keys)
                WNDPROC.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
        }
    }
}
