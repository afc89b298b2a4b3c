namespace WpfApplication1
{
    /// <summary>The progress window's bar range and value and its message, as the tree scan sets them.</summary>
    public partial class ProgressBar
    {
        public double Maximum { get { return ProgressControl.Maximum; } set { ProgressControl.Maximum = value; } }
        public double Value { get { return ProgressControl.Value; } set { ProgressControl.Value = value; } }
        public string Message { get { return ContentText.Text; } set { ContentText.Text = value; } }
    }
}
