// Stand-in for DevExpress Utils (shared enums and hover tooltips), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        /// <summary>
        /// Nothing in this stub reads FormatType, so the grid applies FormatString even when the
        /// type is None, unlike DevExpress, which formats a value only for a type other than None.
        /// </summary>
        public FormatType FormatType { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public Control SelectedControl { get; set; }
        public Point ControlMousePosition { get; set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController
    {
        private readonly HashSet<Control> _tracked = new HashSet<Control>();
        private readonly ToolTip _toolTip;
        private readonly Timer _timer;
        private Control _control;
        private Point _mouse;

        // The tooltip and timer belong to the owner's container, which disposes them.
        internal ToolTipController(IContainer container)
        {
            _toolTip = new ToolTip(container);
            _timer = new Timer(container) { Interval = 500 };
            _timer.Tick += (s, e) => ShowTip();
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        internal void Track(Control control)
        {
            if (!_tracked.Add(control))
                return;
            control.MouseMove += (s, e) =>
            {
                // MouseMove can repeat without movement; only real movement restarts the wait.
                if (_control == control && _mouse == e.Location)
                    return;
                _toolTip.Hide(control);
                _control = control;
                _mouse = e.Location;
                _timer.Stop();
                _timer.Start();
            };
            control.MouseLeave += (s, e) => { _timer.Stop(); _toolTip.Hide(control); };
            control.ControlAdded += (s, e) => Track(e.Control);
            foreach (Control child in control.Controls)
                Track(child);
        }

        private void ShowTip()
        {
            _timer.Stop();
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs { SelectedControl = _control, ControlMousePosition = _mouse };
            GetActiveObjectInfo?.Invoke(this, args);
            if (string.IsNullOrEmpty(args.Info?.Text))
                _toolTip.Hide(_control);
            else
                _toolTip.Show(args.Info.Text, _control, _mouse.X, _mouse.Y + 20);
        }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
            DefaultController = new ToolTipController(container);
        }

        public ToolTipController DefaultController { get; }

        // Tracks the control and its descendants, including ones added later.
        public void SetAllowHtmlText(Control control, DefaultBoolean value) => DefaultController.Track(control);
    }
}
