/*
 * Draws a round needle gauge as a WinForms control from text values. The range, limit, unit and
 * needle texts are parsed in the current culture on every paint, so a text that is not a number
 * drops its part of the drawing instead of failing. Every property setter invalidates the control.
 * As a result, ClsDTGAnalog's Update calls, AssignRangeValues for constant names and
 * SetLabelTextValue all end in a repaint through OnPaint. Register creates the ClsDTGAnalog that
 * feeds the values and then loads the resource texts. UnRegister releases that object, and a
 * repeated Register does this first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The needle gauge inside DTGAnalog, on the model of DTGBarGraph: a 270° scale from the device
    /// minimum (lower left) to the device maximum (lower right), or from the zoom minimum to the
    /// zoom maximum when both are set, with the lo/lolo/hi/hihi limit zones and a needle at Value.
    /// ClsDTGAnalog (objClass) registers the items and pushes their values through the Update
    /// methods. All values are texts in the culture of objClass, 1033 until it is known.
    /// </summary>
    public sealed class DTGAnalogBase : UserControl
    {
        private const string RES_MINGTMAX = "MINGTMAX";
        private const string RES_MINEQMAX = "MINEQMAX";
        /// <summary>
        /// GDI angles run clockwise from 3 o'clock, so 135° is lower left. The 270° sweep ends at
        /// 405°, the same point as 45° at lower right, which leaves the bottom quarter of the
        /// circle open.
        /// </summary>
        private const float START_ANGLE = 135f;
        private const float SWEEP_ANGLE = 270f;
        /// <summary>
        /// Ten steps give eleven ticks. Even steps are long and labelled and odd ones are short, so
        /// six labels show, for example 0, 10, 20, 30, 40 and 50 for a 0 to 50 range.
        /// </summary>
        private const int SCALE_DIVISION = 10;

        internal ClsDTGAnalog objClass = null;
        internal IResource objParent;
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly CultureInfo objEngCulture = new CultureInfo(1033);
        private readonly ToolTip toolTip1 = new ToolTip();

        string strValue = string.Empty, strUnit = string.Empty;
        string strDevMinValue = string.Empty, strDevMaxValue = string.Empty;
        string strLoValue = string.Empty, strLoLoValue = string.Empty, strHiValue = string.Empty, strHiHiValue = string.Empty;
        string strZoomMinValue = string.Empty, strZoomMaxValue = string.Empty;
        string strLabelText = DTGAnalog.NANVALUE;
        string strMinGTMax = string.Empty, strMinEqMax = string.Empty;
        bool blnVisibleLimit = true;

        internal delegate void SetAnalogBaseStringValue(string valueString);
        internal delegate void SetAnalogBaseBoolValue(bool value);

        public DTGAnalogBase()
        {
            // Double buffering keeps the full redraw from flickering. ResizeRedraw repaints the
            // whole face on each resize, because the radius and center depend on the size.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        #region Properties
        public string ObjectNameValue { get; set; }
        public string ObjectNameDisplay { get; set; }
        public string ObjectNameUnit { get; set; }
        public string ObjectNameMin { get; set; }
        public string ObjectNameMax { get; set; }
        public string ObjectNameLoLim { get; set; }
        public string ObjectNameLoLoLim { get; set; }
        public string ObjectNameHiLim { get; set; }
        public string ObjectNameHiHiLim { get; set; }
        public string ToolTipTextID { get; set; }
        public int CycleTimeValue { get; set; }
        /// <summary>Digits after the separator of the scale labels; 0 lets the labels take what they need.</summary>
        public int Precision { get; set; }
        internal bool ConnectStatus { get; set; }

        /// <summary>
        /// Each setter invalidates, so every Update call from ClsDTGAnalog is followed by a repaint
        /// that parses all the texts again.
        /// </summary>
        public string Value { get { return strValue; } set { strValue = value; Invalidate(); } }
        public string Unit { get { return strUnit; } set { strUnit = value; Invalidate(); } }
        public string DevMinValue { get { return strDevMinValue; } set { strDevMinValue = value; Invalidate(); } }
        public string DevMaxValue { get { return strDevMaxValue; } set { strDevMaxValue = value; Invalidate(); } }
        public string LOValue { get { return strLoValue; } set { strLoValue = value; Invalidate(); } }
        public string LoLoValue { get { return strLoLoValue; } set { strLoLoValue = value; Invalidate(); } }
        public string HIValue { get { return strHiValue; } set { strHiValue = value; Invalidate(); } }
        public string HiHiValue { get { return strHiHiValue; } set { strHiHiValue = value; Invalidate(); } }
        public string ZoomMinValue { get { return strZoomMinValue; } set { strZoomMinValue = value; Invalidate(); } }
        public string ZoomMaxValue { get { return strZoomMaxValue; } set { strZoomMaxValue = value; Invalidate(); } }
        public bool VisibleLimit { get { return blnVisibleLimit; } set { blnVisibleLimit = value; Invalidate(); } }
        #endregion

        #region Updates from ClsDTGAnalog
        internal void UpdateValue(string value) { Value = value; }
        internal void UpdateUnit(string unit) { Unit = unit; }
        internal void UpdateDevMinValue(string value) { DevMinValue = value; }
        internal void UpdateDevMaxValue(string value) { DevMaxValue = value; }
        internal void UpdateLoValue(string value) { LOValue = value; }
        internal void UpdateLoLoValue(string value) { LoLoValue = value; }
        internal void UpdateHiValue(string value) { HIValue = value; }
        internal void UpdateHiHiValue(string value) { HiHiValue = value; }
        internal void UpdateConnectStatus(bool connected) { ConnectStatus = connected; Invalidate(); }
        #endregion

        private CultureInfo Culture
        {
            // Falls back to the 1033 culture while there is no ClsDTGAnalog or it has no culture.
            // The same text can therefore parse differently before and after registration: "1,5"
            // reads as 15 in 1033 with thousands separators allowed, but as 1.5 in a culture with
            // a decimal comma.
            get { return objClass != null && objClass.objCurrentCultureInfo != null ? objClass.objCurrentCultureInfo : objEngCulture; }
        }

        private bool Parse(string text, out double value)
        {
            // A parsed NaN is refused as well, so callers skip what depends on it just as they do
            // for unreadable text.
            return double.TryParse(text, NumberStyles.Any, Culture, out value) && !double.IsNaN(value);
        }

        /// <summary>The text of the value box, shown until the value item sends its first value.</summary>
        internal void SetLabelTextValue(string value)
        {
            strLabelText = value;
            Value = value;
            if (objClass != null)
            {
                objClass.SetLabelTextValue(value);
            }
        }

        /// <summary>
        /// Range and limit names that are numbers, not items, are constants: read in the fixed 1033
        /// format (as ClsDTGAnalog checks them) and shown in the device culture.
        /// </summary>
        internal void AssignRangeValues()
        {
            // A name that parses is shown in the device culture, so 12.5 under a decimal comma
            // becomes "12,5". A name that does not parse is an item and waits for its Update call.
            double dblConst;
            if (double.TryParse(ObjectNameMin, NumberStyles.Any, objEngCulture, out dblConst)) DevMinValue = dblConst.ToString(Culture);
            if (double.TryParse(ObjectNameMax, NumberStyles.Any, objEngCulture, out dblConst)) DevMaxValue = dblConst.ToString(Culture);
            if (double.TryParse(ObjectNameLoLim, NumberStyles.Any, objEngCulture, out dblConst)) LOValue = dblConst.ToString(Culture);
            if (double.TryParse(ObjectNameLoLoLim, NumberStyles.Any, objEngCulture, out dblConst)) LoLoValue = dblConst.ToString(Culture);
            if (double.TryParse(ObjectNameHiLim, NumberStyles.Any, objEngCulture, out dblConst)) HIValue = dblConst.ToString(Culture);
            if (double.TryParse(ObjectNameHiHiLim, NumberStyles.Any, objEngCulture, out dblConst)) HiHiValue = dblConst.ToString(Culture);
        }

        /// <summary>Reads the tooltip and the range messages from the screen's resources.</summary>
        internal void LoadStrings()
        {
            strMinGTMax = TextFromResource(RES_MINGTMAX);
            strMinEqMax = TextFromResource(RES_MINEQMAX);
            toolTip1.SetToolTip(this, TextFromResource(ToolTipTextID));
            Invalidate();
        }

        private string TextFromResource(string resourceId)
        {
            return objParent == null || string.IsNullOrEmpty(resourceId) ? string.Empty : objParent.GetTextFromResource(resourceId);
        }

        /// <summary>A new ClsDTGAnalog registers the gauge's items; a second call first releases the previous one.</summary>
        internal GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            // Releasing first keeps at most one ClsDTGAnalog registered for this control.
            if (objClass != null)
            {
                UnRegister();
            }
            objClass = new ClsDTGAnalog();
            objClass.SetControlRef = this;
            // The pending label text is handed over before registration, so a text set before
            // Register is kept.
            objClass.SetLabelTextValue(strLabelText);
            GeneralCodes enmRetValue = objClass.RegisterControlItem(clsAppletItemManager);
            // The tooltip and range messages come from objParent, so they stay empty while there
            // is no parent.
            LoadStrings();
            return enmRetValue;
        }

        internal GeneralCodes UnRegister()
        {
            if (objClass == null)
            {
                // With nothing registered, this code is returned and nothing is released.
                return GeneralCodes.INetworkNoDevice;
            }
            GeneralCodes enmRetValue = objClass.UnRegisterControlItem();
            // Disposed and cleared, so a later Register or UnRegister sees no registration.
            objClass.Dispose();
            objClass = null;
            return enmRetValue;
        }

        /// <summary>The angle (GDI degrees, clockwise from 3 o'clock) of a value; values beyond the range stop at its ends.</summary>
        private static float Angle(double value, double min, double max)
        {
            // The value's share of the range, clamped to 0..1, scales the sweep. With min 0 and
            // max 100, a value of 50 gives 135 + 135 = 270 (top), 150 clamps to 405 (lower right),
            // and -10 clamps to 135.
            return START_ANGLE + SWEEP_ANGLE * (float)Math.Max(0, Math.Min(1, (value - min) / (max - min)));
        }

        private static PointF OnCircle(PointF center, float radius, float angle)
        {
            double rad = angle * Math.PI / 180;
            // Cosine and sine give a point on the circle; because screen y grows downward, rising
            // angles turn clockwise.
            return new PointF(center.X + radius * (float)Math.Cos(rad), center.Y + radius * (float)Math.Sin(rad));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.HighQuality;
                PointF center = new PointF(Width / 2f, Height / 2f);
                // The 25 pixel margin leaves room for labels drawn 12 pixels outside the arc.
                // Below a 10 pixel radius nothing is drawn.
                float radius = Math.Min(Width, Height) / 2f - 25;
                if (radius < 10)
                {
                    return;
                }
                RectangleF rectScale = new RectangleF(center.X - radius, center.Y - radius, 2 * radius, 2 * radius);
                double dblMin, dblMax, dblZoomMin, dblZoomMax, dblValue;
                // TryParse leaves 0 for an empty text, so two empty bounds give 0 and 0 and show
                // the equal-range message.
                Parse(strDevMinValue, out dblMin);
                Parse(strDevMaxValue, out dblMax);
                // The zoom replaces the device range only when both zoom texts parse and zoom min
                // is below zoom max. Otherwise the device range stays, so a zoom of 20..10 is
                // ignored.
                if (Parse(strZoomMinValue, out dblZoomMin) && Parse(strZoomMaxValue, out dblZoomMax) && dblZoomMin < dblZoomMax)
                {
                    dblMin = dblZoomMin;
                    dblMax = dblZoomMax;
                }
                // This check comes after the zoom, and a zoom is only taken when its min is below
                // its max, so only the device range can lead to the message.
                if (dblMin >= dblMax)
                {
                    // A reversed or empty range gets its message instead of scale and needle.
                    TextRenderer.DrawText(g, dblMin > dblMax ? strMinGTMax : strMinEqMax, Font, Rectangle.Round(rectScale), Color.Red,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                    return;
                }
                // The zones lie under the scale arc and ticks, which are drawn after them.
                if (blnVisibleLimit)
                {
                    DrawZones(g, rectScale, dblMin, dblMax);
                }
                using (Pen penScale = new Pen(Color.FromArgb(150, Color.Black), 2))
                using (SolidBrush brushText = new SolidBrush(ForeColor))
                {
                    g.DrawArc(penScale, rectScale, START_ANGLE, SWEEP_ANGLE);
                    // Precision 2 gives "F2", so 25 shows as 25.00. Zero or less uses "G4", so
                    // 12345.6 shows as 1.235E+04.
                    string strFormat = Precision > 0 ? "F" + Precision.ToString(CultureInfo.InvariantCulture) : "G4";
                    for (int i = 0; i <= SCALE_DIVISION; i++)
                    {
                        float angle = START_ANGLE + SWEEP_ANGLE * i / SCALE_DIVISION;
                        g.DrawLine(penScale, OnCircle(center, radius, angle), OnCircle(center, radius - (i % 2 == 0 ? 10 : 5), angle));
                        if (i % 2 == 0)
                        {
                            // The label value at step i: with min 0, max 50 and i = 4, it is 0 +
                            // 50 * 4 / 10 = 20.
                            string strLabel = (dblMin + (dblMax - dblMin) * i / SCALE_DIVISION).ToString(strFormat, Culture);
                            SizeF size = g.MeasureString(strLabel, Font);
                            // Each label is centred on a point 12 pixels outside the arc, so
                            // labels do not cross the ticks.
                            PointF at = OnCircle(center, radius + 12, angle);
                            g.DrawString(strLabel, Font, brushText, at.X - size.Width / 2, at.Y - size.Height / 2);
                        }
                    }
                    SizeF sizeUnit = g.MeasureString(strUnit ?? string.Empty, Font);
                    // The unit text is centred horizontally, half a radius below the center.
                    g.DrawString(strUnit ?? string.Empty, Font, brushText, center.X - sizeUnit.Width / 2, center.Y + radius / 2);
                }
                using (SolidBrush brushNeedle = new SolidBrush(Color.FromArgb(51, 51, 51)))
                {
                    if (Parse(strValue, out dblValue))
                    {
                        using (Pen penNeedle = new Pen(brushNeedle, 3))
                        {
                            // The needle stops 12 pixels short of the arc. Angle clamps it, so an
                            // out-of-range value points at a range end.
                            g.DrawLine(penNeedle, center, OnCircle(center, radius - 12, Angle(dblValue, dblMin, dblMax)));
                        }
                        g.FillEllipse(brushNeedle, center.X - 5, center.Y - 5, 10, 10);
                    }
                    else
                    {
                        // A value that is not a number is shown as "?" in the middle, as the bar graph does.
                        using (Font fntMarker = new Font(Font.FontFamily, 16))
                        {
                            SizeF size = g.MeasureString("?", fntMarker);
                            g.DrawString("?", fntMarker, brushNeedle, center.X - size.Width / 2, center.Y - size.Height / 2);
                        }
                    }
                }
            }
            catch (ArithmeticException ex)
            {
                // An arithmetic error is traced under the control's name and ends this paint;
                // whatever was already drawn stays.
                objDebugger.DTGTraceMessage(Name, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Orange from the range start to Lo and from Hi to the range end, red up to LoLo and from
        /// HiHi; a limit that is not set or lies outside the range has no zone.
        /// </summary>
        private void DrawZones(Graphics g, RectangleF rectScale, double min, double max)
        {
            // The zones are inset 4 pixels inside the scale arc.
            RectangleF rectZone = RectangleF.Inflate(rectScale, -4, -4);
            Color orange = Color.FromArgb(255, 153, 0), red = Color.FromArgb(255, 0, 0);
            DrawZone(g, rectZone, orange, strLoValue, min, max, true);
            DrawZone(g, rectZone, orange, strHiValue, min, max, false);
            // Red is drawn after orange, so a red zone stays visible where it overlaps an orange
            // one.
            DrawZone(g, rectZone, red, strLoLoValue, min, max, true);
            DrawZone(g, rectZone, red, strHiHiValue, min, max, false);
        }

        private void DrawZone(Graphics g, RectangleF rectZone, Color color, string limit, double min, double max, bool fromStart)
        {
            double dblLimit;
            // A limit equal to a range end has no zone either, because both comparisons include
            // the end.
            if (!Parse(limit, out dblLimit) || dblLimit <= min || dblLimit >= max)
            {
                return;
            }
            float angle = Angle(dblLimit, min, max);
            using (Pen pen = new Pen(color, 6))
            {
                // A zone from the start sweeps up to the limit's angle; otherwise it runs from
                // that angle to the end at 405. With min 0 and max 100, Lo 20 starts at 135 and
                // sweeps 54, and Hi 80 starts at 351 and sweeps 54.
                g.DrawArc(pen, rectZone, fromStart ? START_ANGLE : angle, fromStart ? angle - START_ANGLE : START_ANGLE + SWEEP_ANGLE - angle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is a component, not a child control, so it is disposed here.
                toolTip1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
