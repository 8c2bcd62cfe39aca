namespace GetItFromClipboard
{
    public static class OurMethods
    {
        /// <summary>
        /// Gives every flat button on the form a mouse-over and a pressed colour made from its own BackColor.
        /// </summary>
        public static void StyleButton(Form form) => StyleButtons(form.Controls);

        static void StyleButtons(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Button button && button.FlatStyle == FlatStyle.Flat)
                {
                    button.FlatAppearance.MouseOverBackColor = ControlPaint.Light(button.BackColor);
                    button.FlatAppearance.MouseDownBackColor = ControlPaint.Dark(button.BackColor);
                }
                StyleButtons(control.Controls);
            }
        }

        public static string SanitizeFileName(string fileName) => string.Concat(fileName.Where(c => !Path.GetInvalidFileNameChars().Contains(c)));
    }
}
