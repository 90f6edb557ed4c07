// Stand-in for DevExpress (DevExpress.XtraEditors.Controls event arguments and handlers), written from the callers in src/.
using System;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Arguments of Spin: a spin button, arrow key or mouse wheel step; Handled stops the step.</summary>
    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
            IsSpinUp = isSpinUp;
        }

        /// <summary>True when stepping up.</summary>
        public bool IsSpinUp { get; private set; }

        /// <summary>Set true to stop the editor from changing its value.</summary>
        public bool Handled { get; set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    /// <summary>Arguments of ButtonClick: the editor button pressed.</summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        /// <summary>The pressed button.</summary>
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Arguments of a container's ValidatingEditor: the value to check, whether it is valid and the error text.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }

        /// <summary>The edited value; a handler may replace it.</summary>
        public object Value { get; set; }

        /// <summary>Set false to reject the value.</summary>
        public bool Valid { get; set; }

        /// <summary>Message shown when the value is rejected.</summary>
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
