// Replacement of the commercial WinForms control suite (no registry serves it): the form, message
// box and simple controls, each on its System.Windows.Forms counterpart.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { Info, Question, Error }

    /// <summary>
    /// A modal message box: a form with the caption, the text and one button for each answer the
    /// buttons allow; it gives the answer clicked. The icon is not drawn.
    /// </summary>
    public static class RadMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return Show(null, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            // Any other MessageBoxButtons value, such as YesNoCancel or RetryCancel, falls back to
            // a single OK button here, unlike Telerik's RadMessageBox, which shows the buttons
            // asked for.
            DialogResult[] answers =
                buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : new[] { DialogResult.OK };
            using (var form = new Form { Text = caption, Name = "RadMessageBox", FormBorderStyle = FormBorderStyle.FixedDialog, AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
                layout.Controls.Add(new Label { Name = "Tekst", Text = text, AutoSize = true, MaximumSize = new Size(600, 0) });
                var przyciski = new FlowLayoutPanel { AutoSize = true };
                foreach (var answer in answers)
                    przyciski.Controls.Add(new Button { Text = answer.ToString(), Name = answer.ToString(), DialogResult = answer });
                layout.Controls.Add(przyciski);
                form.Controls.Add(layout);
                form.AcceptButton = (Button)przyciski.Controls[0];
                return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
            }
        }
    }

    /// <summary>Design-time settings of a control's root element; kept, not drawn.</summary>
    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public Size MinSize { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public enum ToggleState { Off, On }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored and never applied, unlike Telerik's RadForm, where setting it
        /// changes the form's look.
        /// </summary>
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get { return Text; } set { Text = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(Checked ? ToggleState.On : ToggleState.Off));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Lays its panels one after another (under each other when Horizontal); the last fills the rest.
    /// </summary>
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        private Orientation orientation = Orientation.Vertical;
        public RootRadElement RootElement { get; } = new RootRadElement();

        public Orientation Orientation
        {
            get { return orientation; }
            set { orientation = value; Uloz(); }
        }

        private readonly System.Collections.Generic.List<Control> panele = new System.Collections.Generic.List<Control>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            panele.Add(e.Control);
            Uloz();
        }

        private void Uloz()
        {
            for (int i = 0; i < panele.Count; i++)
                panele[i].Dock = i == panele.Count - 1 ? DockStyle.Fill : orientation == Orientation.Horizontal ? DockStyle.Top : DockStyle.Left;
            if (panele.Count > 0)
                panele[panele.Count - 1].BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
