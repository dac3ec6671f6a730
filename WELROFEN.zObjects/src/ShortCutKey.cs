/*
 * Registers system-wide hotkeys through the Windows RegisterHotKey API and turns the resulting
 * WM_HOTKEY messages into KeyPressed events. A hidden NativeWindow supplies the handle the hotkeys
 * are bound to and receives their messages. KeyboardHook forwards that window's KeyPressed event
 * with itself as the sender. Hotkey ids are ShortCutKey values, and Dispose unregisters ids across
 * that enum's range before destroying the window.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects;

public sealed class KeyboardHook : IDisposable
{
    // ReSharper disable InconsistentNaming
    private class Window : NativeWindow, IDisposable
    {
        public Window()
        {
            // Default CreateParams give a window that is never shown but has a handle to receive
            // messages posted to it.
            CreateHandle(new CreateParams());
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_HOTKEY)
            {
                // WM_HOTKEY carries the modifiers in the low word of lParam and the virtual-key
                // code in the high word. For example, lParam 0x00410002 decodes to key 0x41 (A)
                // with Control.
                var key = (Keys)(((int)m.LParam >> 16) & 0xFFFF);
                var modifier = (KeyModifier)((int)m.LParam & 0xFFFF);

                KeyPressed?.Invoke(this, new KeyPressedEventArgs(modifier, key));
            }
        }

        public event EventHandler<KeyPressedEventArgs>? KeyPressed;

        public void Dispose()
        {
            DestroyHandle();
        }
    }

    /// <summary>
    /// Windows' message number for a hotkey press.
    /// </summary>
    private static int WM_HOTKEY = 0x0312;
    private readonly Window _window = new();

    public KeyboardHook()
    {
        _window.KeyPressed += (sender, args) => { KeyPressed?.Invoke(this, args); };
    }

    [DllImport("user32.dll")]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

    [DllImport("user32.dll")]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    public event EventHandler<KeyPressedEventArgs>? KeyPressed;

    public void RegisterHotKey(ShortCutKey id, KeyModifier modifier, Keys key)
    {
        // The ShortCutKey value becomes the hotkey id on the hidden window, and UnregisterHotKey
        // with the same value removes it.
        RegisterHotKey(_window.Handle, (int)id, (uint)modifier, (uint)key);
    }

    public void UnregisterHotKey(ShortCutKey id)
    {
        UnregisterHotKey(_window.Handle, (int)id);
    }

    public void UnregisterHotKeys()
    {
        // Tries ids 0 up to the number of ShortCutKey names minus one, which matches the enum only
        // while its values run from 0 without gaps.
        int length = Enum.GetNames(typeof(ShortCutKey)).Length;
        for (var i = 0; i < length; i++) UnregisterHotKey(_window.Handle, i);
    }

    public void Dispose()
    {
        // unregister all the registered hot keys.
        UnregisterHotKeys();

        // dispose the inner native window.
        _window.Dispose();
    }
}

/// <summary>
/// Carries the modifier flags and key decoded from one WM_HOTKEY message.
/// </summary>
public class KeyPressedEventArgs : EventArgs
{
    private readonly Keys _key;
    private readonly KeyModifier _modifier;

    internal KeyPressedEventArgs(KeyModifier modifier, Keys key)
    {
        _modifier = modifier;
        _key = key;
    }

    public KeyModifier Modifier => _modifier;

    public Keys Key => _key;
}

/// <summary>
/// Modifier flags of a hotkey, as Windows' RegisterHotKey takes them (MOD_ALT, MOD_CONTROL,
/// MOD_SHIFT, MOD_WIN).
/// </summary>
[Flags]
public enum KeyModifier
{
    None = 0,
    Alt = 1,
    Control = 2,
    Shift = 4,
    Win = 8
}

/// <summary>
/// The ids of the hotkeys that a KeyboardHook registers, numbered from 0.
/// </summary>
public enum ShortCutKey
{
}
