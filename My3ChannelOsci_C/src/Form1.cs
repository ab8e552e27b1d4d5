/*
 * Reads a block of target memory through the target server library and plots it as three line
 * traces over a scaled coordinate system in a Windows Forms window. World coordinates, with x from
 * -50 to 980 and y from -50 to 300, map to pixels through xX and yY. Their stretch factors are set
 * in the constructor and recomputed on every resize. Each paint clears the window, draws the axes,
 * resets x_start, then re-reads memory at adr and draws the traces, so any repaint, not just the
 * menu, triggers a fresh read. The Measurement menu item flips adr between two buffer addresses
 * and forces a repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HEWTARGETSERVERLib;

namespace My3ChannelOsci_C
{
    public class Form1 : Form
    {
        /* Variables will be initialized in the constructor */
        private double xmin, xmax, ymin, ymax;
        /// <summary>
        /// Pixels per world unit; with the initial 292 x 266 client area, xstretchfactor = 292 /
        /// 1030 ≈ 0.283 and ystretchfactor = 266 / 350 = 0.76.
        /// </summary>
        private double xstretchfactor, ystretchfactor;
        /// <summary>
        /// World x at which coordinatesystem places the y axis; 0 puts it at the x origin.
        /// </summary>
        private double yA;
        /// <summary>
        /// Stays null when the server object cannot be created; GetABC_data checks for that before
        /// each read.
        /// </summary>
        private HEWTARGETSERVERLib.HewServer1Class hts;
        /// <summary>
        /// World x step between samples: 980 / 512 ≈ 1.914, so 512 steps span 0 to xmax.
        /// </summary>
        private double dx;
        /// <summary>
        /// Running world x of the next sample, advanced by dx per sample in draw_the_3_channels; it
        /// must be reset to 0 before each pass.
        /// </summary>
        private double x_start;
        /// <summary>
        /// Address read on every paint; the menu and resize handlers keep it equal to
        /// gDMA_DataBuff_Address.
        /// </summary>
        private UInt32 adr;
        private UInt32 gDMA_DataBuff_Address;
        private UInt32 n_gDMA_DataBuff;
        /// <summary>
        /// Bytes per read: 512 samples × 4 bytes = 2048, which equals the distance 0x0f8800 −
        /// 0x0f8000 = 0x800 between the two buffer addresses the menu toggles.
        /// </summary>
        private UInt32 ARRAY_SIZE;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem measurementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.ComponentModel.Container components;

        public Form1()
        {
            string s = null;
            try
            {
                // InitializeComponent must run first, because it sets the 292 × 266 client size
                // that the stretch-factor lines below read from ClientRectangle.
                InitializeComponent();

                yA = 0;
                //Scope
                xmax = 980; xmin = -50;
                ymax = 300; ymin = -50;
                /* calcualte the stretchfactors in order for the Ax+B to work */
                xstretchfactor = ClientRectangle.Width / (xmax - xmin);
                ystretchfactor = ClientRectangle.Height / (ymax - ymin);
                n_gDMA_DataBuff = 512;
                ARRAY_SIZE = n_gDMA_DataBuff * 4;
                gDMA_DataBuff_Address = 0xf8000;
                dx = xmax / n_gDMA_DataBuff;
                x_start = 0;
                adr = gDMA_DataBuff_Address;
                try
                {
                    hts = new HewServer1Class();
                }
                catch (Exception exc)
                {
                    s = exc.Message;
                    hts = null;
                }
                // Failure to create the server is not fatal: a message is shown and the form keeps
                // running with hts null, drawing flat traces.
                if (null == hts)
                {
                    s = "Missing Target Server Library" + Environment.NewLine;
                    MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // Any other constructor failure releases the partly built form before the
                // exception propagates.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Releases the component container only when disposing is true, and the base dispose still
        /// runs even if that release throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Builds a File menu holding Measurement and Close, and attaches the Paint and SizeChanged
        /// handlers that drive all drawing.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(292, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.measurementToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // measurementToolStripMenuItem
            // 
            this.measurementToolStripMenuItem.Name = "measurementToolStripMenuItem";
            this.measurementToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.measurementToolStripMenuItem.Text = "Measurement";
            this.measurementToolStripMenuItem.Click += new System.EventHandler(this.measurementToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /* x gets translated in pixel-coordinate in the ClientRectangle system */
        private int xX(double x)
        {
            // Example at width 292: x = 0 gives 0.283 × 50 ≈ 14 px, and x = 980 gives 292 px, the
            // right edge.
            return (int)(xstretchfactor * (x - xmin));
        }

        /* y gets translated in pixel-coordinate in the ClientRectangle system */
        private int yY(double y)
        {
            // y is flipped because pixel rows grow downward: with ystretchfactor 0.76, y = 0 maps
            // to 228 px and y = 255, the largest byte value, to about 34 px.
            return (int)(ystretchfactor * (ymax - y));
        }

        /* coordinatesystem: draws the x axis and the y axis (at here_y_axis) with arrow heads,
         * dx is the distance in x and dy is the distance in y between every measurement mark
         */
        private void coordinatesystem(Graphics g, double dx, double dy, double here_y_axis)
        {
            double x, y;
            string s;
            Pen pen = null;
            SolidBrush sbrush = null;
            Point[] right_points;
            Point[] left_points;
            right_points = null;
            left_points = null;
            Font aFont = null;

            aFont = new Font("Verdana", 12);

            sbrush = new SolidBrush(Color.DimGray);
            pen = new Pen(Color.Brown, 1);

            /* right triangle to mark the end (when drawing) of the x axis */
            right_points = new Point[4];
            // Tip at the right end of the x axis, with the base 18 px to the left and 9 px above
            // and below; the fourth point repeats the first to close the shape.
            right_points[0] = new Point(xX(xmax), yY(0));
            right_points[1] = new Point(xX(xmax) - 18, yY(0) - 9);
            right_points[2] = new Point(xX(xmax) - 18, yY(0) + 9);
            right_points[3] = new Point(xX(xmax), yY(0));

            /* triangle to mark the end (when drawing) of the y axis */
            left_points = new Point[4];
            // Tip sits 23 px below the top of the y axis line, with a base 20 px lower and 18 px
            // wide.
            left_points[0] = new Point(xX(here_y_axis) + 9, yY(ymax) + 18 + 25);
            left_points[1] = new Point(xX(here_y_axis), yY(ymax) - 2 + 25);
            left_points[2] = new Point(xX(here_y_axis) - 9, yY(ymax) + 18 + 25);
            left_points[3] = new Point(xX(here_y_axis) + 9, yY(ymax) + 18 + 25);

            /* x axis */
            //x
            g.DrawLine(pen, xX(xmin), yY(0), xX(xmax), yY(0));
            g.FillPolygon(sbrush, right_points);

            /* y axis */
            //y
            g.DrawLine(pen, xX(here_y_axis), yY(ymin), xX(here_y_axis), yY(ymax));
            g.FillPolygon(sbrush, left_points);

            /* Numbers representing x values on x axis */
            for (x = dx; x < xmax; x += dx)
            {
                // With Form1_Paint's dx = 196, labels fall at 196, 392, 588 and 784; 980 fails x <
                // xmax, and the negative loop below draws nothing because −196 is already below
                // xmin = −50.
                s = x.ToString("#.#");
                g.DrawString(s, aFont, sbrush, xX(x), yY(0) + 3);
                g.DrawRectangle(pen, xX(x), yY(0), 1, 3);
            }
            for (x = -dx; x > xmin; x -= dx)
            {
                s = x.ToString();
                g.DrawString(s, aFont, sbrush, xX(x), yY(0) + 3);
                g.DrawRectangle(pen, xX(x), yY(0), 1, 3);
            }

            /* Numbers representing y values on y axis */
            for (y = dy; y < ymax; y += dy)
            {
                // Likewise dy = 60 labels 60, 120, 180 and 240, with no negative labels since −60
                // < ymin.
                s = y.ToString("0.#####");
                g.DrawString(s, aFont, sbrush, xX(here_y_axis) + 5, yY(y));
                g.DrawRectangle(pen, xX(here_y_axis), yY(y), 3, 1);
            }
            for (y = -dy; y > ymin; y -= dy)
            {
                s = y.ToString("0.#####");
                g.DrawString(s, aFont, sbrush, xX(here_y_axis) + 5, yY(y));
                g.DrawRectangle(pen, xX(here_y_axis), yY(y), 3, 1);
            }
            aFont.Dispose();
            sbrush.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Reads ARRAY_SIZE bytes, from address through address + ARRAY_SIZE − 1 inclusive,
        /// replacing the buffer through the out parameter.
        /// </summary>
        private byte[] GetABC_data(UInt32 address) {

            byte[] dummy_data = null;
            dummy_data = new byte[ARRAY_SIZE];

            try {
                // Without a server, the freshly allocated buffer of ARRAY_SIZE zero bytes is
                // returned, so every trace lies on y = 0.
                if(null !=hts)
                    hts.GetDirectMemory(address, address + ARRAY_SIZE - 1, 1, out dummy_data);
                return dummy_data;

        }
            catch (Exception error)
            {
                // A failed read is only written to the console; the buffer is returned as it
                // stands and the paint continues.
                Console.WriteLine(error.Message);
            }

            return dummy_data;
        }

        /// <summary>
        /// Samples are interleaved: in each 4-byte group, byte i is the black trace, i + 1 the
        /// light gray one and i + 2 the brown one, while byte i + 3 is not drawn.
        /// </summary>
        private void draw_the_3_channels(Graphics g){
            Pen mypen = null;
            byte[] adc_values_mem = null;
            mypen = new Pen(Color.Green);
            mypen.Width = 4;
            // The returned array must hold at least ARRAY_SIZE bytes, since the loop indexes up to
            // ARRAY_SIZE − 2.
            adc_values_mem = GetABC_data(adr);

            // Form1_Paint resets x_start to 0 before each pass, and a full pass advances it by
            // 512 × dx = xmax, so the 512 samples span the x axis.
            if (x_start <= xmax)
            {
                Int32 x_black_start, y_black_start, x_lightgray_start, y_lightgray_start, x_brown_start, y_brown_start;
                Int32 x_black_end;
                Int32 y_black_end;
                Int32 x_lightgray_end;
                Int32 y_lightgray_end;
                Int32 x_brown_end;
                Int32 y_brown_end;
                UInt32 i;

                // Each trace starts at its own first sample, so the first loop step draws a
                // zero-length segment and later steps join consecutive samples.
                x_black_start = xX(x_start);
                y_black_start = yY(adc_values_mem[0]);
                x_lightgray_start = xX(x_start);
                y_lightgray_start = yY(adc_values_mem[1]);
                x_brown_start = xX(x_start);
                y_brown_start = yY(adc_values_mem[2]);
                for (i = 0; i < ARRAY_SIZE; i += 4)
                {
                    mypen.Color = Color.Black;
                    x_black_end = xX(x_start);
                    y_black_end = yY(adc_values_mem[i]);
                    g.DrawLine(mypen, x_black_start, y_black_start, x_black_end, y_black_end);
                    x_black_start = x_black_end;
                    y_black_start = y_black_end;

                    mypen.Color = Color.LightGray;
                    x_lightgray_end = xX(x_start);
                    y_lightgray_end = yY(adc_values_mem[i + 1]);
                    g.DrawLine(mypen, x_lightgray_start, y_lightgray_start, x_lightgray_end, y_lightgray_end);
                    x_lightgray_start = x_lightgray_end;
                    y_lightgray_start = y_lightgray_end;

                    mypen.Color = Color.Brown;
                    x_brown_end = xX(x_start);
                    y_brown_end = yY(adc_values_mem[i + 2]);
                    g.DrawLine(mypen, x_brown_start, y_brown_start, x_brown_end, y_brown_end);
                    x_brown_start = x_brown_end;
                    y_brown_start = y_brown_end;
                    // All three traces share this x, so it advances once per group, after the
                    // three segments are drawn.
                    x_start += dx;
                    }
                }
            mypen.Dispose();
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {

            Graphics g = null;
            g = e.Graphics;


            g.Clear(Color.White);// <-- clear screen for new graph


            // Axis marks every xmax / 5 = 196 and ymax / 5 = 60 world units, with the y axis at
            // yA.
            coordinatesystem(g, xmax / 5, ymax / 5, yA);
            // A full pass leaves x_start near xmax, so without this reset the next pass would
            // start at the right edge or be skipped by the x_start <= xmax check.
            x_start = 0;
            draw_the_3_channels(g);

        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void measurementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            x_start = 0;

            // Toggles between the two buffer addresses; any value other than 0x0f8000 switches
            // back to 0x0f8000.
            if (gDMA_DataBuff_Address == (0x0f8000))
            {
                gDMA_DataBuff_Address = (0x0f8800);
            }
            else
            {
                gDMA_DataBuff_Address = 0x0f8000;

            }
            adr = gDMA_DataBuff_Address;

            // Refresh repaints at once, so Form1_Paint reads the newly selected buffer before this
            // handler returns.
            Refresh(); //------start------------
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            /* recalculate the stretchfactors for the new client size */
            xstretchfactor = ClientRectangle.Width / (xmax - xmin);
            ystretchfactor = ClientRectangle.Height / (ymax - ymin);

            // A resize starts a fresh pass from the left edge.
            x_start = 0;
            // Re-reading the current buffer base keeps adr matched to the menu selection before
            // the repaint.
            adr = gDMA_DataBuff_Address;

            // The repaint redraws the axes and traces at the new scale.
            Refresh();
        }

    }
}
