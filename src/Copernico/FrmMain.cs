using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>SKELETON main window (issue 4).</summary>
    public partial class FrmMain : Form
    {
        public int objectCounter = 0;
        public bool Saved = true;
        public DataTable copernicoDataTable = new DataTable();
        public ToolStripStatusLabel slSelectedObject = new ToolStripStatusLabel();
        public ToolStripProgressBar sbProgressBar = new ToolStripProgressBar();
        public Button bt_ins_text = new Button();
        public Button bt_ins_linea = new Button();
        public ToggleButton btGridSnap = new ToggleButton();
        public ToggleButton btPointSnap = new ToggleButton();
        public ComboBox cboxGridDimension = new ComboBox();

        public FrmMain() { }

        public void updatePosition() { }
        public void updateDimendion() { }
        public void resetTool() { }
        public void getData(string query) { }
        public void enable(string command) { }
        public void disable(string command) { }
        public bool doLoad(string path, bool closeCurrent, bool flag3) { return false; }
        public void DeleteObjects() { }
        public void DeleteObjects(BaseObject bo) { }
        public SimbolObject[] getSimbolsList(int tipo) { return null; }
        public GraphicsObject[] getSelectedGraphicsList() { return null; }
        public List<BaseObject> getList() { return null; }
        public TextObject[] getCompositionList() { return null; }
        public void removeComposizioni() { }
        public void addComposizioni() { }
        public void addTesti() { }
        public void SetColori(Color fore, Color back) { }
        public void updateObjects(EditorSettings.GraphicsProperties prop) { }
        public void updateTextObjects(EditorSettings.TextProperties prop, string s, double d, bool b) { }
        public void Copy() { }
        public void Cut() { }
        public void Paste(bool relative = false) { }
        public void shiftRuler() { }
        public void Desktop_MouseWheel(object sender) { }
        public void toggleTavolozza() { }
        public void toggleProprieta() { }
    }
}
