/*
 * These tests feed Form1 a target memory image: each test builds the temp file that
 * HEW_TARGET_MEMORY names, then checks pixel colours of the form drawn into a bitmap. Scope
 * coordinates are converted to bitmap pixels, so the same checks hold at any client size.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using My3ChannelOsci_C;
using Xunit;

public class OscilloscopeTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test, so every test gets its own temp file, which Dispose
    /// deletes.
    /// </summary>
    readonly string memoryImage = Path.GetTempFileName();

    public OscilloscopeTests()
    {
        // The variable must be set before Form1 is created, since HewServer1Class reads it in its
        // constructor.
        Environment.SetEnvironmentVariable("HEW_TARGET_MEMORY", memoryImage);
    }

    public void Dispose()
    {
        File.Delete(memoryImage);
    }

    /* Target memory of the given length: the samples at 0xF8000 hold (200, 150, 100) in the first
     * half of the buffer and (120, 70, 20) in the second, every sample at 0xF8800 holds (50, 250, 30) */
    void WriteMemory(int length)
    {
        // 0xF9000 bytes cover both 2048-byte buffers, at 0xF8000 and 0xF8800.
        byte[] memory = new byte[0xF9000];
        // Each sample takes 4 bytes, of which the first 3 are written, so each buffer holds 512
        // samples; the first 256 samples of the 0xF8000 buffer get the first triple.
        for (int i = 0; i < 2048; i += 4)
        {
            (i < 1024 ? new byte[] { 200, 150, 100 } : new byte[] { 120, 70, 20 }).CopyTo(memory, 0xF8000 + i);
            new byte[] { 50, 250, 30 }.CopyTo(memory, 0xF8800 + i);
        }
        // Truncating the image makes reads past its end throw: 0xF8800 keeps only the first
        // buffer, and 0xF8400 leaves that buffer incomplete.
        File.WriteAllBytes(memoryImage, memory.Take(length).ToArray());
    }

    static ToolStripItem MenuItem(Form form, string text)
    {
        // Single throws unless exactly one item in the first menu has that text.
        return ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == text);
    }

    static Bitmap Draw(Form form)
    {
        Bitmap drawing = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
        form.DrawToBitmap(drawing, new Rectangle(Point.Empty, form.ClientSize));
        return drawing;
    }

    /* The colour drawn at scope coordinates (x = 900, y), in the last quarter of the buffer */
    static int ColourAt(Bitmap drawing, double y)
    {
        // Here y is inverted around 300 in a 350-high scope: y 120 lands on row 180 when the
        // client is 350 pixels high.
        return drawing.GetPixel((int)(drawing.Width / 1030.0 * 950), (int)(drawing.Height / 350.0 * (300 - y))).ToArgb();
    }

    [Fact]
    public void StartDrawsTheThreeChannelsOfTheBufferAt0xF8000()
    {
        // Only the 0xF8000 buffer fits in this image, so the drawing must come from it.
        WriteMemory(0xF8800);
        using (Form1 form = new Form1())
        using (Bitmap drawing = Draw(form))
        {
            // The last quarter holds second-half samples (120, 70, 20), so each channel colour
            // sits at its own value.
            Assert.Equal(Color.Black.ToArgb(), ColourAt(drawing, 120));
            Assert.Equal(Color.LightGray.ToArgb(), ColourAt(drawing, 70));
            Assert.Equal(Color.Brown.ToArgb(), ColourAt(drawing, 20));
        }
    }

    [Fact]
    public void MeasurementTogglesBetweenTheTwoBuffers()
    {
        WriteMemory(0xF9000);
        using (Form1 form = new Form1())
        {
            // After one click, the 0xF8800 samples (50, 250, 30) are shown; y 200 is white because
            // no curve passes there.
            MenuItem(form, "Measurement").PerformClick();
            using (Bitmap drawing = Draw(form))
            {
                Assert.Equal(Color.Black.ToArgb(), ColourAt(drawing, 50));
                Assert.Equal(Color.White.ToArgb(), ColourAt(drawing, 200));
            }
            // A second click switches back to the 0xF8000 buffer.
            MenuItem(form, "Measurement").PerformClick();
            using (Bitmap drawing = Draw(form))
            {
                Assert.Equal(Color.Black.ToArgb(), ColourAt(drawing, 120));
            }
        }
    }

    [Fact]
    public void ResizeRescalesAndRedraws()
    {
        WriteMemory(0xF9000);
        using (Form1 form = new Form1())
        {
            Draw(form).Dispose();
            // Since ColourAt scales by the bitmap size, y 120 is checked at the new scale.
            form.ClientSize = new Size(700, 500);
            using (Bitmap drawing = Draw(form))
            {
                Assert.Equal(Color.Black.ToArgb(), ColourAt(drawing, 120));
            }
            // A later repaint, as the window system asks for one, draws the curves again
            using (Bitmap drawing = Draw(form))
            {
                Assert.Equal(Color.Black.ToArgb(), ColourAt(drawing, 120));
            }
        }
    }

    [Fact]
    public void CloseEndsTheProgram()
    {
        WriteMemory(0xF9000);
        Form1 form = new Form1();
        // The click runs once the window is shown; Application.Run returns only after the form
        // closes.
        form.Shown += (sender, e) => MenuItem(form, "Close").PerformClick();
        Application.Run(form);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FailedReadPrintsTheErrorAndDrawsFlatCurves()
    {
        // The read of the 0xF8000 buffer runs past the image end, so the read fails.
        WriteMemory(0xF8400);
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            using (Form1 form = new Form1())
            using (Bitmap drawing = Draw(form))
            {
                // Only non-empty output is checked, not its wording.
                Assert.NotEqual("", printed.ToString().Trim());
                Assert.Equal(Color.White.ToArgb(), ColourAt(drawing, 200));
                // The third channel's brown is expected at y 1, near the zero line.
                Assert.Equal(Color.Brown.ToArgb(), ColourAt(drawing, 1));
            }
        }
        finally
        {
            // Restoring the console in finally keeps a failed assertion from leaving output
            // captured for later tests.
            Console.SetOut(console);
        }
    }
}
