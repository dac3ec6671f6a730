/*
 * Builds Font objects from a font stored in the project resources, always from its first family.
 * Each call to APLFont or GetAplFont copies the resource bytes into newly allocated unmanaged
 * memory, adds that memory to a fresh PrivateFontCollection and also registers it with GDI.
 * Nothing is cached, so every Font requested repeats the load and allocates another buffer.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WELROFEN.zObjects.Properties;

namespace WELROFEN.zObjects;

public class AplFont
{
    [DllImport("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
    public static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, int cbFont, IntPtr pdv, [In] ref int pcFonts);

    public static Font APLFont
    {
        get { return new Font(LoadAplFont().Families[0], 10.0F); }
    }

    public static Font GetAplFont(int size)
    {
        return new Font(LoadAplFont().Families[0], size);
    }

    private static PrivateFontCollection LoadAplFont()
    {
        try
        {
            var pfc = new PrivateFontCollection();
            int fc = 0;
            // The fonts read this memory for as long as they live, so it is never moved or freed.
            byte[] font = Resources.APL2000;
            IntPtr fontBuffer = Marshal.AllocCoTaskMem(font.Length);
            Marshal.Copy(font, 0, fontBuffer, font.Length);
            pfc.AddMemoryFont(fontBuffer, font.Length);
            // fc receives the number of fonts GDI added and is not read afterwards.
            AddFontMemResourceEx(fontBuffer, font.Length,
                IntPtr.Zero, ref fc);

            return pfc;
        }
        catch
        {
            // On any failure the user is shown a message and the callers receive null instead of a
            // collection.
            MessageBox.Show("Font does not correctly appear!");
            return null;
        }
    }
}
