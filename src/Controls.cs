using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sydera.MoCoPlugin2
{
    /// <summary>The tab control of the views.</summary>
    public class MyTabControl : TabControl
    {
    }

    /// <summary>A two-state switch: SetSwitch is its state, a click toggles it.</summary>
    public class MySwitch : CheckBox
    {
        public MySwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = "Off";
        }

        public bool SetSwitch
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? "On" : "Off";
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>A switch of an enumerated BOOL_FALSE/BOOL_TRUE value.</summary>
    public class MyEnumSwitch : MySwitch
    {
    }

    /// <summary>An on/off button: SetSwitch is its state, a click toggles it.</summary>
    public class MyMonitorBtn : CheckBox
    {
        public MyMonitorBtn()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public bool SetSwitch
        {
            get { return Checked; }
            set { Checked = value; }
        }
    }
}
