/*
 * Lets the user press and drag a drawn file picture or its label to hand an existing file's path
 * to another application through Windows drag and drop. MouseDown records the press point and
 * recolours the controls, and MouseMove starts one drag once the pointer has moved more than 3
 * pixels. The effect returned by DoDragDrop is then shown as text and colour, and a timer later
 * restores the resting look. The isDraggingFile flag is shared by the handlers on both the icon
 * and the label; it keeps one press from starting a second drag and tells MouseUp whether to
 * reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;

namespace GetItFromClipboard
{
    /// <summary>
    /// Simple form that acts as a file drag handle
    /// </summary>
    public class FileDragForm : Form
    {
        /// <summary>
        /// Set once by the constructor. It feeds the drop list, the text format, the label text and
        /// the extension drawn on the icon.
        /// </summary>
        private string filePathToDrag;
        private Label dragLabel;
        /// <summary>
        /// Holds e.Location from MouseDown, which is relative to the control that raised the event,
        /// so MouseMove compares it against the same control's coordinates.
        /// </summary>
        private Point dragStartPoint;
        private bool isDraggingFile = false;
        private PictureBox dragIcon;

        public FileDragForm(string filePath)
        {
            // The check runs before any control is built, so a missing file leaves no half-made
            // form.
            if (!File.Exists(filePath))
                throw new FileNotFoundException("File not found", filePath);
                
            this.filePathToDrag = filePath;
            // Must run after the path is stored, because the label text and the icon drawing both
            // read filePathToDrag.
            InitializeUI();
        }

        private void InitializeUI()
        {
            this.Text = "Drag File to Any Application";
            this.Size = new Size(500, 300);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BackColor = Color.White;

            // Create drag icon/box
            dragIcon = new PictureBox
            {
                Size = new Size(100, 100),
                Location = new Point(200, 80),
                BackColor = Color.LightBlue,
                BorderStyle = BorderStyle.FixedSingle,
                Cursor = Cursors.Hand,
                SizeMode = PictureBoxSizeMode.CenterImage
            };

            // Create file icon
            SetFileIcon();

            // Create instruction label
            dragLabel = new Label
            {
                Text = $"File: {Path.GetFileName(filePathToDrag)}\n\nClick here and drag to:\n• Explorer\n• Desktop\n• Email\n• Word/Excel\n• Any app!",
                Font = new Font("Arial", 10),
                TextAlign = ContentAlignment.MiddleCenter,
                Location = new Point(150, 190),
                Size = new Size(200, 100),
                ForeColor = Color.DarkBlue
            };

            // Set up drag events on both icon and label
            dragIcon.MouseDown += StartFileDrag_MouseDown;
            // The icon and the label share the same three handlers, so a press on either one uses
            // the same start point and flag.
            dragIcon.MouseMove += StartFileDrag_MouseMove;
            dragIcon.MouseUp += StartFileDrag_MouseUp;

            dragLabel.MouseDown += StartFileDrag_MouseDown;
            dragLabel.MouseMove += StartFileDrag_MouseMove;
            dragLabel.MouseUp += StartFileDrag_MouseUp;

            // Add controls
            this.Controls.Add(dragIcon);
            this.Controls.Add(dragLabel);

            // Add instructions
            Label instructions = new Label
            {
                Text = "INSTRUCTIONS: Click and drag the blue square to another application",
                Location = new Point(10, 10),
                Size = new Size(480, 30),
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Arial", 10, FontStyle.Bold),
                ForeColor = Color.DarkRed
            };
            this.Controls.Add(instructions);
        }

        /// <summary>
        /// Draws an 80 by 80 bitmap and assigns it to dragIcon, so it must be called after dragIcon
        /// is created.
        /// </summary>
        private void SetFileIcon()
        {
            // Create a simple file icon
            Bitmap fileIcon = new Bitmap(80, 80);
            using (Graphics g = Graphics.FromImage(fileIcon))
            {
                g.Clear(Color.White);
                
                // Draw file icon
                g.FillRectangle(Brushes.LightBlue, 10, 5, 60, 70);
                g.DrawRectangle(Pens.DarkBlue, 10, 5, 60, 70);
                
                // File corner
                Point[] corner = { new Point(55, 5), new Point(70, 5), new Point(70, 20), new Point(55, 20), new Point(55, 5) };
                g.FillPolygon(Brushes.White, corner);
                g.DrawPolygon(Pens.DarkBlue, corner);
                
                // File lines
                for (int i = 0; i < 5; i++)
                {
                    // i from 0 to 4 gives text lines at y = 25, 35, 45, 55 and 65, inside the page
                    // outline that spans y = 5 to 75.
                    g.DrawLine(Pens.DarkBlue, 15, 25 + i * 10, 65, 25 + i * 10);
                }
                
                // File extension indicator
                string extension = Path.GetExtension(filePathToDrag);
                // A file with no extension gets the plain page with no label.
                if (!string.IsNullOrEmpty(extension))
                {
                    g.DrawString(extension.ToUpper(), new Font("Arial", 8, FontStyle.Bold), Brushes.DarkRed, 15, 60);
                }
            }
            
            dragIcon.Image = fileIcon;
        }

        private void StartFileDrag_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragStartPoint = e.Location;
                // Clearing the flag lets a new press start a fresh drag even if the last MouseUp
                // was missed.
                isDraggingFile = false;
                
                // Visual feedback
                dragIcon.BackColor = Color.CornflowerBlue;
                dragLabel.Text = "Now drag to target application...";
            }
        }

        private void StartFileDrag_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Check if mouse has moved enough to start drag
                int deltaX = Math.Abs(e.X - dragStartPoint.X);
                int deltaY = Math.Abs(e.Y - dragStartPoint.Y);
                
                // With a start of (50,50), a move to (54,51) gives deltaX 4 and starts the drag,
                // while a move to (53,53) does not. DoDragDrop blocks until the drop ends, so the
                // flag is set afterwards and stays true until MouseUp or the next MouseDown, which
                // stops later moves of the same press from dragging again.
                if (!isDraggingFile && (deltaX > 3 || deltaY > 3))
                {
                    StartFileDragOperation();
                    isDraggingFile = true;
                }
            }
        }

        private void StartFileDragOperation()
        {
            // The drag offers Copy, Move and Link, and the drop target chooses which one it
            // reports back.
            try
            {
                // Create a collection with the file path
                StringCollection fileCollection = new StringCollection();
                fileCollection.Add(filePathToDrag);

                // Create DataObject for drag operation
                DataObject dragData = new DataObject();
                // The one-item list gives targets such as Explorer the file itself, and the text
                // format carries only its name.
                dragData.SetFileDropList(fileCollection);
                
                // Also add text representation
                dragData.SetText(Path.GetFileName(filePathToDrag));

                // Visual feedback during drag
                dragIcon.BackColor = Color.Yellow;

                // Start drag operation - Windows will handle the drop
                DragDropEffects result = dragIcon.DoDragDrop(dragData, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link);

                // Show result
                ShowDragResult(result);
            }
            catch (Exception ex)
            {
                // Any exception while building or running the drag is reported, and the controls
                // go back to their resting look.
                MessageBox.Show($"Drag failed: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetUI();
            }
        }

        private void ShowDragResult(DragDropEffects result)
        {
            // Single effects get their own message. Combined flags fall to the last arm, so
            // Copy|Link shows "Operation completed: Copy, Link".
            string resultMessage = result switch
            {
                DragDropEffects.Copy => "✓ File was COPIED successfully!",
                DragDropEffects.Move => "✓ File was MOVED successfully!", 
                DragDropEffects.Link => "✓ Link was CREATED successfully!",
                DragDropEffects.None => "✗ Drag was cancelled or dropped in invalid area",
                _ => $"Operation completed: {result}"
            };

            dragLabel.Text = resultMessage;
            
            // Change icon color based on success
            dragIcon.BackColor = result != DragDropEffects.None ? Color.LightGreen : Color.LightCoral;
            
            // Reset after 3 seconds
            System.Windows.Forms.Timer resetTimer = new System.Windows.Forms.Timer { Interval = 3000 };
            // Each call makes its own timer. On the first tick after 3000 ms the timer stops and
            // disposes itself, so it fires only once.
            resetTimer.Tick += (s, e) => 
            {
                resetTimer.Stop();
                resetTimer.Dispose();
                ResetUI();
            };
            resetTimer.Start();
        }

        private void StartFileDrag_MouseUp(object sender, MouseEventArgs e)
        {
            // A press released without enough movement never started a drag, so this undoes the
            // colour and text set in MouseDown.
            if (!isDraggingFile)
            {
                // Reset UI if drag didn't start
                ResetUI();
            }
            isDraggingFile = false;
        }

        private void ResetUI()
        {
            dragIcon.BackColor = Color.LightBlue;
            // This text must match the label text built in InitializeUI, or the reset state will
            // look different from the starting one.
            dragLabel.Text = $"File: {Path.GetFileName(filePathToDrag)}\n\nClick here and drag to:\n• Explorer\n• Desktop\n• Email\n• Word/Excel\n• Any app!";
        }
    }
}
