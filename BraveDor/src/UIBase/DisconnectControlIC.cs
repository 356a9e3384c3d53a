using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// State diagram of the Disconnect control interface class (class id 70): the states
    /// Disconnected (0), Connected (1) and Ready for reconnection (2), and the transitions a..h.
    /// The transitions the control mode (0..6) allows are drawn in black, the others in grey; the
    /// current state is highlighted.
    /// </summary>
    public class DisconnectControlIC : Control
    {
        private int mMode = 0;
        private int mState = 0;
        private Font mTitleFont = new Font("Tahoma", 8.5F, FontStyle.Bold);

        // Transitions: name, from state, to state, and the modes that allow it.
        private static readonly string[] sNames = { "a", "b", "c", "d", "e", "f", "g", "h" };
        private static readonly string[] sTexts = { "remote_reconnect", "remote_disconnect", "remote_disconnect", "remote_reconnect",
            "manual_reconnect", "manual_disconnect", "local_disconnect", "local_reconnect" };
        /// <summary>
        /// Row i gives the from and to state of transition sNames[i]. All the transition tables run
        /// parallel to sNames and must keep its length of 8.
        /// </summary>
        private static readonly int[,] sStates = { { 0, 1 }, { 1, 0 }, { 2, 0 }, { 0, 2 }, { 2, 1 }, { 1, 2 }, { 1, 2 }, { 2, 1 } };
        private static readonly int[][] sModes = {
            new int[] { 2, 4 }, new int[] { 1, 2, 3, 4, 5, 6 }, new int[] { 1, 2, 3, 4, 5, 6 }, new int[] { 1, 3, 5, 6 },
            new int[] { 1, 2, 3, 4, 5, 6 }, new int[] { 1, 2, 5 }, new int[] { 1, 2, 3, 4, 5, 6 }, new int[] { 5, 6 } };
        /// <summary>
        /// Perpendicular shift in pixels for each arrow. Arrows between the same two states get
        /// distinct offsets so they lie side by side, e.g. e, f, g, h between states 1 and 2 at
        /// -30, -10, 10, 30.
        /// </summary>
        private static readonly float[] sOffsets = { -10, 10, -10, 10, -30, -10, 10, 30 };
        private static readonly string[] sStateNames = { "Disconnected (0)", "Connected (1)", "Ready for reconnection (2)" };

        public DisconnectControlIC()
        {
            // ResizeRedraw is needed because every box position is derived from Width and Height.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Control mode 0..6 (attribute 4).
        /// </summary>
        public int Mode
        {
            get { return mMode; }
            set { mMode = value; Invalidate(); }
        }

        /// <summary>
        /// Control state 0..2 (attribute 3).
        /// </summary>
        public int State
        {
            get { return mState; }
            set { mState = value; Invalidate(); }
        }

        public Font TitleFont
        {
            get { return mTitleFont; }
            set { mTitleFont = value; Invalidate(); }
        }

        private Rectangle StateBox(int pState)
        {
            // The boxes form a triangle: state 0 top centre, 1 bottom left, 2 bottom right. Any
            // other value gets state 2's box.
            int tWidth = Width / 4, tHeight = 36;
            switch (pState)
            {
                case 0:
                    return new Rectangle((Width - tWidth) / 2, 40, tWidth, tHeight);
                case 1:
                    return new Rectangle(10, Height - tHeight - 20, tWidth, tHeight);
                default:
                    return new Rectangle(Width - tWidth - 10, Height - tHeight - 20, tWidth, tHeight);
            }
        }

        private static PointF Centre(Rectangle pBox)
        {
            return new PointF(pBox.X + pBox.Width / 2f, pBox.Y + pBox.Height / 2f);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawString(string.Format("Control mode {0}", mMode), mTitleFont, Brushes.Black, 10, 10);

            for (int i = 0; i < sNames.Length; i++)
            {
                // A mode outside 0..6 matches no row, so every transition is drawn grey.
                bool tAllowed = System.Array.IndexOf(sModes[i], mMode) >= 0;
                Brush tBrush = tAllowed ? Brushes.Black : Brushes.Gray;
                g.DrawString(sNames[i] + "  " + sTexts[i], Font, tBrush, 10, 30 + i * (Font.Height + 2));

                // The arrows between one pair of states lie side by side, offset from the line
                // joining the lower-numbered state to the higher-numbered one.
                int tFrom = sStates[i, 0], tTo = sStates[i, 1];
                PointF tA = Centre(StateBox(System.Math.Min(tFrom, tTo))), tB = Centre(StateBox(System.Math.Max(tFrom, tTo)));
                float tLength = (float)System.Math.Sqrt((tB.X - tA.X) * (tB.X - tA.X) + (tB.Y - tA.Y) * (tB.Y - tA.Y));
                float tOffset = sOffsets[i];
                // Unit normal times the offset. E.g. tA (0,0), tB (100,0), offset -10 gives
                // (0,-10), ten pixels up.
                float tNX = -(tB.Y - tA.Y) / tLength * tOffset, tNY = (tB.X - tA.X) / tLength * tOffset;
                // The arrow covers the middle 30% to 70% of the line.
                PointF tP1 = new PointF(tA.X + (tB.X - tA.X) * 0.3f + tNX, tA.Y + (tB.Y - tA.Y) * 0.3f + tNY);
                PointF tP2 = new PointF(tA.X + (tB.X - tA.X) * 0.7f + tNX, tA.Y + (tB.Y - tA.Y) * 0.7f + tNY);
                // The points run from the lower to the higher state. Swap them so the end cap
                // points at tTo.
                if (tFrom > tTo)
                {
                    PointF tSwap = tP1; tP1 = tP2; tP2 = tSwap;
                }
                using (Pen tPen = new Pen(tAllowed ? Color.Black : Color.LightGray, 2))
                {
                    tPen.CustomEndCap = new AdjustableArrowCap(4, 4);
                    g.DrawLine(tPen, tP1, tP2);
                }
                // The label sits on the arrow's offset side, nudged to centre the glyph.
                g.DrawString(sNames[i], Font, tBrush, (tP1.X + tP2.X) / 2 + tNX * 0.6f - 4, (tP1.Y + tP2.Y) / 2 + tNY * 0.6f - 6);
            }

            for (int i = 0; i < 3; i++)
            {
                Rectangle tBox = StateBox(i);
                // A State outside 0..2 highlights no box.
                g.FillRectangle(i == mState ? Brushes.Gold : Brushes.White, tBox);
                g.DrawRectangle(Pens.Black, tBox);
                using (StringFormat tFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.DrawString(sStateNames[i], Font, Brushes.Black, tBox, tFormat);
                }
            }
        }
    }
}
