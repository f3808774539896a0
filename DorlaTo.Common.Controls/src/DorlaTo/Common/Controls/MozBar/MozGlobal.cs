/*
 * Defines three payload classes for MozBar notifications. The first carries an item color, the
 * second carries an item state, and the third carries a scroll type, a new position and a
 * SCROLLINFO. Each class stores its values in a constructor and exposes them only through getters,
 * so a handler cannot change what the raiser passed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DorlaTo.Common.Controls.MozBar
{
    public class ItemColorChangedEventArgs : EventArgs
    {
        private MozItemColor m_color;

        public ItemColorChangedEventArgs()
            : base()
        {
            // Without an argument, the color defaults to Background.
            m_color = MozItemColor.Background;
        }

        public ItemColorChangedEventArgs(MozItemColor color)
        {
            m_color = color;
        }

        public MozItemColor Color
        {
            get { return m_color; }
        }
    }

    public class ItemBorderStyleChangedEventArgs : EventArgs
    {
        private MozItemState m_state;

        public ItemBorderStyleChangedEventArgs()
            : base()
        {
            // Without an argument, the state defaults to Normal.
            m_state = MozItemState.Normal;
        }

        public ItemBorderStyleChangedEventArgs(MozItemState state)
        {
            m_state = state;
        }

        public MozItemState State
        {
            get { return m_state; }
        }
    }

    public class MozScrollEventArgs
    {
        private ScrollEventType m_type;
        private int m_newValue;
        private SCROLLINFO m_info;

        public MozScrollEventArgs(ScrollEventType type, int newValue, SCROLLINFO info)
        {
            m_type = type;
            m_newValue = newValue;
            m_info = info;
        }

        public SCROLLINFO ScrollInfo
        {
            get { return m_info; }
        }

        public ScrollEventType Type
        {
            get { return m_type; }
        }

        public int NewValue
        {
            get { return m_newValue; }
        }
    }
}
