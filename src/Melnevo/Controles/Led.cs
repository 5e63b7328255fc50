/*
 * A round LED control that is drawn as a shaded ellipse with a small highlight. Setting Color
 * derives two darker shades. Changing Color or On triggers a repaint, and OnPaint draws the LED
 * into an offscreen bitmap before copying it to the screen. Blink and HeartBeat use one timer, and
 * IterateColor uses another. Both timers' Tick handlers rewrite On, so whichever timer is running
 * drives the on/off state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Core;

namespace Melnevo.Controles
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class Led : Control
	{
		private Color color;

		private bool isOn;

		private readonly Color reflectionColor;

		/// <summary>
		/// Edge colours for the highlight's gradient brush, built once in the constructor and
		/// reused on every paint.
		/// </summary>
		private readonly Color[] surroundColors;

		/// <summary>
		/// HeartBeat reports this timer's Enabled state, so HeartBeat is true whenever Blink has
		/// started it.
		/// </summary>
		private readonly Timer blinkTimer;

		private readonly Timer colorTimer;

		/// <summary>
		/// Cached shades that are recomputed only by the Color setter; DrawLed reads them to draw
		/// the shadow and the off state.
		/// </summary>
		private Color darkColor;

		private Color darkDarkColor;

		[global::System.Diagnostics.DebuggerStepThrough]
		public Led()
		{
			isOn = ResourceLoader.exr(42360) != 0;
			reflectionColor = Color.FromArgb(ResourceLoader.exr(42364), ResourceLoader.exr(42368), ResourceLoader.exr(42372), ResourceLoader.exr(42376));
			Color[] colors = new Color[ResourceLoader.exr(42380)];
			colors[ResourceLoader.exr(42384)] = Color.FromArgb(ResourceLoader.exr(42388), ResourceLoader.exr(42392), ResourceLoader.exr(42396), ResourceLoader.exr(42400));
			surroundColors = colors;
			blinkTimer = new Timer();
			colorTimer = new Timer();
			SetStyle((ControlStyles)ResourceLoader.exr(42404), ResourceLoader.exr(42408) != 0);
			BackColor = Color.FromArgb(ResourceLoader.exr(42412), ResourceLoader.exr(42416), ResourceLoader.exr(42420), ResourceLoader.exr(42424));
			blinkTimer.Tick += new EventHandler(BlinkTimer_Tick);
			colorTimer.Tick += new EventHandler(ColorTimer_Tick);
			// Assigned through the property rather than the field so that both darker shades are
			// derived as well; the value matches the DefaultValue attribute on Color.
			Color = Color.FromArgb(153, 255, 54);
		}

		[DefaultValue(typeof(Color), "153, 255, 54")]
		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				// Each change recomputes both shades with ControlPaint and invalidates the
				// control, so the next paint uses the new colours.
				color = value;
				DarkColor = ControlPaint.Dark(color);
				DarkDarkColor = ControlPaint.DarkDark(color);
				Invalidate();
			}
		}

		public Color DarkColor
		{
			get
			{
				return darkColor;
			}
			protected set
			{
				darkColor = value;
			}
		}

		public Color DarkDarkColor
		{
			get
			{
				return darkDarkColor;
			}
			protected set
			{
				darkDarkColor = value;
			}
		}

		public bool On
		{
			get
			{
				return isOn;
			}
			set
			{
				isOn = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Parpadea (cada medio segundo) mientras es cierto.
		/// </summary>
		public bool HeartBeat
		{
			get
			{
				return blinkTimer.Enabled;
			}
			set
			{
				// True blinks with a 500 ms interval; false passes 0 to Blink.
				Blink(value ? 500 : 0);
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		protected override void OnPaint(PaintEventArgs e)
		{
			// The LED is drawn into a bitmap the size of the client area and then copied in one
			// step. The finally block disposes the Graphics and the bitmap even if drawing throws.
			Bitmap bitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			try
			{
				graphics.SmoothingMode = (SmoothingMode)ResourceLoader.exr(42268);
				DrawLed(graphics, On);
				e.Graphics.DrawImage(bitmap, ResourceLoader.exr(42272), ResourceLoader.exr(42276));
			}
			finally
			{
				if (graphics != null)
				{
					graphics.Dispose();
				}
				bitmap.Dispose();
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		private void DrawLed(Graphics graphics, bool on)
		{
			// When off, the body uses DarkColor with a loaded alpha over a DarkDarkColor shadow;
			// when on, it uses Color over DarkColor.
			Color lightColor = on ? Color : Color.FromArgb(ResourceLoader.exr(42280), DarkColor);
			Color shadowColor = on ? DarkColor : DarkDarkColor;
			int horizontalSpace = Width - (Padding.Left + Padding.Right);
			int verticalSpace = Height - (Padding.Top + Padding.Bottom);
			// The diameter fits the smaller side inside the padding, minus a loaded margin, and
			// never falls below a loaded minimum. For example, with a 30×20 control and padding of
			// 2 on each side, the spaces are 26 and 16, so the diameter starts at 16.
			int diameter = Math.Min(horizontalSpace, verticalSpace);
			diameter = Math.Max(diameter - ResourceLoader.exr(42284), ResourceLoader.exr(42288));
			Rectangle rectangle = new Rectangle(Padding.Left, Padding.Top, diameter, diameter);
			graphics.FillEllipse(new SolidBrush(shadowColor), rectangle);
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(rectangle);
			PathGradientBrush brush = new PathGradientBrush(path);
			brush.CenterColor = lightColor;
			brush.SurroundColors = new Color[] { Color.FromArgb(ResourceLoader.exr(42300), lightColor) };
			graphics.FillEllipse(brush, rectangle);
			// The highlight's offset and size scale with the diameter by loaded factors, and the
			// highlight is placed relative to the body's right and bottom edges.
			int offset = Convert.ToInt32(diameter * ResourceLoader.tky(42304));
			int highlightDiameter = Convert.ToInt32(rectangle.Width * ResourceLoader.tky(42308));
			Rectangle highlight = new Rectangle(rectangle.Right - offset, rectangle.Bottom - offset, highlightDiameter, highlightDiameter);
			GraphicsPath highlightPath = new GraphicsPath();
			highlightPath.AddEllipse(highlight);
			PathGradientBrush highlightBrush = new PathGradientBrush(highlightPath);
			highlightBrush.CenterColor = reflectionColor;
			highlightBrush.SurroundColors = surroundColors;
			graphics.FillEllipse(highlightBrush, highlight);
			graphics.SetClip(ClientRectangle);
			if (On)
			{
				graphics.DrawEllipse(new Pen(Color.FromArgb(ResourceLoader.exr(42312), Color.Black), ResourceLoader.tky(42316)), rectangle);
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		public void Blink(int milliseconds)
		{
			// A value above the loaded threshold sets On from a loaded flag, sets the timer
			// interval and enables or disables the timer from a loaded flag; any other value sets
			// the timer state and On from other loaded flags.
			if (milliseconds > ResourceLoader.exr(42320))
			{
				On = ResourceLoader.exr(42324) != 0;
				blinkTimer.Interval = milliseconds;
				blinkTimer.Enabled = ResourceLoader.exr(42328) != 0;
			}
			else
			{
				blinkTimer.Enabled = ResourceLoader.exr(42332) != 0;
				On = ResourceLoader.exr(42336) != 0;
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		public void IterateColor(int milliseconds)
		{
			// Like Blink, but it also sets BackColor from LedColors.Ready or LedColors.Off and
			// uses colorTimer.
			if (milliseconds > ResourceLoader.exr(42340))
			{
				BackColor = LedColors.Ready();
				colorTimer.Interval = milliseconds;
				colorTimer.Enabled = ResourceLoader.exr(42344) != 0;
			}
			else
			{
				colorTimer.Enabled = ResourceLoader.exr(42348) != 0;
				BackColor = LedColors.Off();
			}
		}

		private void BlinkTimer_Tick(object sender, EventArgs e)
		{
			// On becomes whether its current state, read as 0 or 1, equals the loaded value, and
			// the setter repaints the control.
			On = (On ? 1 : 0) == ResourceLoader.exr(42352);
		}

		private void ColorTimer_Tick(object sender, EventArgs e)
		{
			On = (On ? 1 : 0) == ResourceLoader.exr(42356);
		}
	}
}
