using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GetItFromClipboard
{
    /// <summary>
    /// Simple form with a button that drags a file
    /// </summary>
    public class SimpleFileDragger : Form
    {
        private string filePath;

        /// <summary>
        /// The path is checked only when a drag begins, so a missing file leaves the button inert
        /// rather than failing at construction.
        /// </summary>
        public SimpleFileDragger(string fileToDrag)
        {
            this.filePath = fileToDrag;
            this.Text = "Drag File";
            this.Size = new Size(300, 200);
            
            // Create a simple button that acts as drag handle
            Button dragHandle = new Button
            {
                Text = "Drag\n" + Path.GetFileName(filePath),
                Font = new Font("Arial", 12, FontStyle.Bold),
                Size = new Size(150, 80),
                Location = new Point(75, 60),
                BackColor = Color.LightBlue,
                FlatStyle = FlatStyle.Flat,
                Cursor = Cursors.Hand
            };

            // Set up drag behavior
            dragHandle.MouseDown += (sender, e) => {
                // Only recolours the button; the drag itself starts in MouseMove, and MouseUp
                // restores the colour if the button is released without moving.
                if (e.Button == MouseButtons.Left && File.Exists(filePath))
                {
                    // Change color when pressed
                    ((Button)sender).BackColor = Color.Yellow;
                }
            };
            dragHandle.MouseUp += (sender, e) => ((Button)sender).BackColor = Color.LightBlue;

            // Fires on every move while the left button is held, so any movement over the button
            // starts a drag at once, with no distance threshold.
            dragHandle.MouseMove += (sender, e) => {
                // DoDragDrop blocks until the drop ends, so the colour reset below runs only after
                // the user has dropped or cancelled.
                if (e.Button == MouseButtons.Left && File.Exists(filePath))
                {
                    // Create drag operation
                    StringCollection strColl = new StringCollection();
                    strColl.Add(filePath);
                    
                    // A file drop list is the format Explorer and the desktop read, so the drop
                    // target receives the path itself and makes its own copy.
                    DataObject dataObj = new DataObject();
                    dataObj.SetFileDropList(strColl);
                    
                    // Start the drag - Windows handles the rest
                    ((Button)sender).DoDragDrop(dataObj, DragDropEffects.Copy);
                    
                    // Reset button color
                    ((Button)sender).BackColor = Color.LightBlue;
                }
            };

            this.Controls.Add(dragHandle);
        }
    }
}
