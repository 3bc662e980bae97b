/*
 * Lets the user pick the next shape to draw by writing it to the shared EditorSettings.ObjectType.
 * Each image button has DialogResult.OK and Annulla has DialogResult.Cancel, so one click both
 * records the choice and closes the form when it is shown as a dialog.
 */
using System;
using System.Windows.Forms;

namespace Copernico
{
    public partial class FrmAddShapes : Form
    {
        public FrmAddShapes()
        {
            InitializeComponent();
        }

        private void FrmAddShapes_Load(object sender, EventArgs e)
        {
            // Resets the shared choice to LINE each time the form loads, so a choice from an
            // earlier session does not carry over.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.LINE;
        }

        private void bt_rettangolo_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.SQUARE;
        }

        private void bt_AddLinea_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.LINE;
        }

        private void bt_roundedRect_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.ROUNDED;
        }

        private void bt_shapeCerchio_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.CIRCLE;
        }

        private void bt_shape_ellisse_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.ELLIPSE;
        }

        private void bt_shape_poligono_Click(object sender, EventArgs e)
        {
        }

        private void bt_shapeOK_Click(object sender, EventArgs e)
        {
        }

        private void bt_shape_annulla_Click(object sender, EventArgs e)
        {
            // Writes NONE rather than keeping the LINE default set on load, so the caller sees
            // that no shape was chosen.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
        }
    }
}
