// Stand-in for the outside AudioSoundRecorder component: its graphic bars manager. Each bar is a
// plain control that fills from the bottom in proportion to its value within its range.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
    public class GraphicBarsManager
    {
        private class GraphicBar : Control
        {
            public int nMin = 0;
            public int nMax = 100;
            public int nValue = 0;
            public GRAPHIC_BAR_SETTINGS settings = new GRAPHIC_BAR_SETTINGS();

            public GraphicBar()
            {
                BackColor = Color.Black;
                DoubleBuffered = true;
            }

            /// <summary>
            /// The kept settings never change the drawing here: the bar always fills bottom-up in
            /// lime and never drops by itself, while the component's own bars draw as their
            /// settings ask.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (nMax <= nMin)
                    return;
                int nClamped = Math.Min(Math.Max(nValue, nMin), nMax);
                int nFill = (nClamped - nMin) * Height / (nMax - nMin);
                e.Graphics.FillRectangle(Brushes.Lime, 0, Height - nFill, Width, nFill);
            }
        }

        private Dictionary<IntPtr, GraphicBar> m_dictBars = new Dictionary<IntPtr, GraphicBar>();

        // The bar is a child of the parent window, in front of the controls already there.
        public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            GraphicBar bar = new GraphicBar();
            bar.SetBounds(nLeft, nTop, nWidth, nHeight);
            Control.FromHandle(hWndParent).Controls.Add(bar);
            bar.BringToFront();
            m_dictBars[bar.Handle] = bar;
            return bar.Handle;
        }

        public enumErrorCodes SetRange(IntPtr hWnd, int nMin, int nMax)
        {
            GraphicBar bar;
            if (!m_dictBars.TryGetValue(hWnd, out bar))
                return enumErrorCodes.ERROR_INVALID_INDEX;
            bar.nMin = nMin;
            bar.nMax = nMax;
            bar.Invalidate();
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes SetValue(IntPtr hWnd, int nValue)
        {
            GraphicBar bar;
            if (!m_dictBars.TryGetValue(hWnd, out bar))
                return enumErrorCodes.ERROR_INVALID_INDEX;
            bar.nValue = nValue;
            bar.Invalidate();
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes GetGraphicalSettings(IntPtr hWnd, ref GRAPHIC_BAR_SETTINGS settings)
        {
            GraphicBar bar;
            if (!m_dictBars.TryGetValue(hWnd, out bar))
                return enumErrorCodes.ERROR_INVALID_INDEX;
            settings = bar.settings;
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes SetGraphicalSettings(IntPtr hWnd, GRAPHIC_BAR_SETTINGS settings)
        {
            GraphicBar bar;
            if (!m_dictBars.TryGetValue(hWnd, out bar))
                return enumErrorCodes.ERROR_INVALID_INDEX;
            bar.settings = settings;
            bar.Invalidate();
            return enumErrorCodes.ERROR_NOERROR;
        }
    }
}
