/*
 * Shows a dialog that lists residents read from the caller-supplied `xmlUsers` document and
 * reports which one was picked. The caller must fill `xmlUsers` before showing the form, because
 * `Load` builds the grid columns and then calls `ShowListOfUsers`, which queries that document.
 * Typing in the search box restarts a 300 ms timer, and when it fires, `ShowListOfUsers` runs
 * again with an XPath filter on name, last name or unit. Select and Cancel set `blnSelected`,
 * `blnCancelled` and the three `sel…ID` fields, then close the form so the caller can read them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using OBRADEX_Controls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Belsatix.Forms
{
    public partial class frmListOfResidents : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilt on every `ShowListOfUsers` call and bound as the grid's `DataSource`, so it
        /// always holds just the rows of the latest query.
        /// </summary>
        BindingList<user> usersList;

        /// <summary>
        /// Created on the first keystroke after loading and reused after that; its `Tag` carries
        /// the latest search text to the tick handler.
        /// </summary>
        Timer _typingTimer;
        /// <summary>
        /// The caller reads these after the dialog closes; `Load` resets both to false and only the
        /// two button handlers set them.
        /// </summary>
        public bool
            blnSelected = false,
            blnCancelled = false;

        /// <summary>
        /// Set only by `BtnSelect_Click` from the hidden ID columns of the current row, so they
        /// keep their old values when the user cancels.
        /// </summary>
        public long selComplexID = 0,
                    selUnitID = 0,
                    selUserID = 0;

        /// <summary>
        /// Queried with `//usersList/user`; if the caller leaves it empty, no nodes match and the
        /// grid shows no rows.
        /// </summary>
        public XmlDocument
            xmlUsers = new XmlDocument();

        bool blnLoading = false;// Indica que se està cargando

        public frmListOfResidents()
        {
            InitializeComponent();
        }
        private void frmListOfResidents_Load(object sender, EventArgs e)
        {
            Classes.ALVEVIO_Global.centerMe((Form)this.Parent, this);
            this.lvwUsers.ViewRowFormatting += viewRowFormatting;
            this.lvwUsers.ViewCellFormatting += viewCellFormatting;

            // Asignar al título del formulario su correspondiente caption
            this.windowTitleBar1.WindowTitle = Belsatix.Classes.ALVEVIO_Global.getLiteral(22111);
            this.windowTitleBar1.WindowIcon = ControlsCode.iconImage.iconUserCard;

            // Eventos de la caja de texto de búsqueda y los botones de seleccionar y cerrar
            this.btnSelect.Click += BtnSelect_Click;
            this.btnCancel.Click += BtnCancelar_Click;
            this.txtSearch.TextChanged += TxtSearch_TextChanged;

            // Raised before `txtSearch.Text` is cleared further down, so the `TextChanged` that
            // clearing fires does not start a search timer during setup.
            this.blnLoading = true;

            // Both flags start false each time the form loads.
            this.blnSelected = false;
            this.blnCancelled = false;

            // Prepara la caja de texto
            this.lblSearch.Text = Belsatix.Classes.ALVEVIO_Global.getLiteral(117);

            // Adiconar a la lista de usuarios el evento al seleccionar uno
            this.lvwUsers.DoubleClick += LvwUsers_DoubleClick;

            // Crea las columnas de la lista de usuarios            
            this.lvwUsers.AllowAddNewRow = false;
            this.lvwUsers.AllowEditRow = false;
            this.lvwUsers.AllowCellContextMenu = false;
            this.lvwUsers.AutoSizeRows = false;
            this.lvwUsers.TableElement.RowHeight = 35;
            this.lvwUsers.AllowAutoSizeColumns = true;
            // Desactivar la agrupación de columnas
            this.lvwUsers.AllowDragToGroup = false;
            lvwUsers.ShowGroupPanel = false;
            // Prepara la lista para ser alimentada
            this.lvwUsers.MasterTemplate.AutoGenerateColumns = false;
            this.lvwUsers.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.lvwUsers.MasterView.TableHeaderRow.Height = 40;
            // Columns are defined by hand because auto-generation is off; the third argument of
            // each `Add` is the `user` property the column binds to, so it must match that
            // property's name.
            this.lvwUsers.MasterTemplate.Columns.Clear();
            // Agregar columnas

            this.lvwUsers.MasterTemplate.Columns.Add("userID", "userID", "UserID");
            this.lvwUsers.MasterTemplate.Columns.Add("name", Belsatix.Classes.ALVEVIO_Global.getLiteral(118), "Name");

            this.lvwUsers.MasterTemplate.Columns.Add("lastname", Belsatix.Classes.ALVEVIO_Global.getLiteral(119), "Lastname");

            // The hidden ID columns still hold bound values, which is where `BtnSelect_Click`
            // reads the selected IDs from.
            this.lvwUsers.MasterTemplate.Columns.Add("complexID", "complexID", "ComplexID");
            this.lvwUsers.MasterTemplate.Columns.Add("complex", Belsatix.Classes.ALVEVIO_Global.getLiteral(121), "Complex");

            this.lvwUsers.MasterTemplate.Columns.Add("unitID", "unitID", "UnitID");
            this.lvwUsers.MasterTemplate.Columns.Add("unit", Belsatix.Classes.ALVEVIO_Global.getLiteral(1485), "Unit");

            // Esconder las columnas de ID
            this.lvwUsers.Columns["userID"].IsVisible = false;

            this.lvwUsers.Columns["name"].BestFit();
            this.lvwUsers.Columns["name"].TextAlignment = ContentAlignment.MiddleLeft;

            this.lvwUsers.Columns["lastname"].BestFit();
            this.lvwUsers.Columns["lastname"].TextAlignment = ContentAlignment.MiddleLeft;

            // Esconder las columnas de ID
            this.lvwUsers.Columns["complexID"].IsVisible = false;

            this.lvwUsers.Columns["complex"].BestFit();
            this.lvwUsers.Columns["complex"].TextAlignment = ContentAlignment.MiddleCenter;

            // Esconder las columnas de ID
            this.lvwUsers.Columns["unitID"].IsVisible = false;

            this.lvwUsers.Columns["unit"].BestFit();
            this.lvwUsers.Columns["unit"].TextAlignment = ContentAlignment.MiddleCenter;

            this.txtSearch.Text = "";
            this.lvwUsers.Refresh();

            // Preparar etiquetas de los botones Seleccionar y Cancelar
            btnSelect.ButtonCaption = ALVEVIO_Global.getLiteral(3965);
            btnCancel.ButtonCaption = ALVEVIO_Global.getLiteral(187);

            this.blnLoading = false;

            // Runs after `blnLoading` is cleared and loads the unfiltered list as the first view.
            this.ShowListOfUsers(false, "");
        }
        private void viewRowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Verificar que la fila que será renderizada es de tipo encabezado de lista
            if (e.RowElement is GridTableHeaderRowElement)
            {
                //Aplica el formato a la cabecera de la lista
                Classes.ALVEVIO_Global.formatGridViewColumnHeader(e);
            }
        }
        private void viewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is Telerik.WinControls.UI.GridHeaderCellElement)
            {
                //Aplica el formato a las celdas de la lista
                Classes.ALVEVIO_Global.formatGridViewCellElement(e);
            }
        }
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke stops and restarts the timer, so typing "ana" quickly runs a single
            // search for "ana" 300 ms after the last key.
            if (!blnLoading)
            {
                if (_typingTimer == null)
                {
                    _typingTimer = new System.Windows.Forms.Timer() { Interval = 300 };
                    _typingTimer.Tick += new EventHandler(sendSearchTextToChildForm);
                }

                // This call resets the elapsed time if the Timer is already running
                _typingTimer.Stop();

                // Keep the text of the box that fired the event
                _typingTimer.Tag = (sender as TextBox).Text;
                _typingTimer.Start();
            }
        }
        private void sendSearchTextToChildForm(object sender, EventArgs e)
        {
            if (!(sender is System.Windows.Forms.Timer timerSearch))
                return;

            // Lowercased here because the XPath query lowercases the attributes with `translate`,
            // so the two sides compare in the same case. Text that is empty after trimming sets
            // `searching` to false, which shows the full list again.
            string searchText = timerSearch.Tag.ToString().Trim().ToLower();

            this.ShowListOfUsers(searchText != "",searchText);
            
            // Stopping here makes the timer fire once per pause in typing instead of repeating
            // every 300 ms.
            timerSearch.Stop();
            
        }
        private void LvwUsers_DoubleClick(object sender, EventArgs e)
        {
            if (lvwUsers.SelectedRows != null)
            {
                // A double-click goes through the same path as the Select button, including its
                // check for a current row.
                this.BtnSelect_Click(btnSelect, e);
            }
        }
        void BtnCancelar_Click(object sender, System.EventArgs e)
        {
            this.blnSelected = false;
            this.blnCancelled = true;

            // Closing a dialog only hides it, so the caller can still read blnSelected,
            // blnCancelled and the selected IDs.
            this.Close();
        }
        void BtnSelect_Click(object sender, System.EventArgs e)
        {
            // Without a current row there are no cells to read the IDs from, so an error message
            // is shown and the dialog stays open.
            if (lvwUsers.SelectedRows == null || lvwUsers.CurrentRow == null)
            {
                Belsatix.Classes.ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.iconError24px, this.windowTitleBar1.WindowTitle, Belsatix.Classes.ALVEVIO_Global.getLiteral(4069), MessageBoxButtons.OK);
                lvwUsers.Focus();
                return;
            }

            // The cells come from the bound `user` properties; `long.Parse` throws if a value is
            // not numeric.
            this.selUserID = long.Parse(this.lvwUsers.CurrentRow.Cells["userID"].Value.ToString());
            this.selComplexID = long.Parse(this.lvwUsers.CurrentRow.Cells["complexID"].Value.ToString());
            this.selUnitID = long.Parse(this.lvwUsers.CurrentRow.Cells["unitID"].Value.ToString());

            this.blnSelected = true;
            this.blnCancelled = false;

            this.Close();
        }
        /// <summary>
        /// XPath 1.0 string literals have no escape character, so a value that contains an
        /// apostrophe is split into a `concat`. For example, `O'Neil` becomes `concat('O', "'",
        /// 'Neil')`: each `'` is replaced by `', "'", '` and the result is wrapped in
        /// `concat('…')`.
        /// </summary>
        private static string xpathLiteral(string value)
        {
            if (!value.Contains("'"))
                return "'" + value + "'";
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }
        public void ShowListOfUsers(bool searching, string searchText)
        {
            XmlNodeList
                nodeUserList;

            string
                searchQuery = "",
            name, lastName, complexDescription, unit;

            long
                userID, complexID, unitID;

            long selComplexID = 0;
            // This local comes from the `Login/complexID` registry value (default "0") and hides
            // the public field of the same name, so the field is not changed here.
            selComplexID = long.Parse(Belsatix.Classes.ALVEVIO_Global.getAppRegistry("Login", "complexID", "0"));

            #region [Construir la consulta para obtener los datos de la lista]
            if (searching)
            {///////////// Si está buscando  //////////////
                string searchLiteral = xpathLiteral(searchText);
                // XPath 1.0 has no lowercase function, so `translate` maps A–Z and Ñ to lowercase
                // before `contains` runs. A user matches if any one of the three attributes
                // contains the text.
                searchQuery = "//usersList/user[contains(translate(@name, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchLiteral +
                    ") or contains(translate(@lastName, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchLiteral +
                    ") or contains(translate(@unit, 'ABCDEFGHIJKLMNÑOPQRSTUVWXYZ', 'abcdefghijklmnñopqrstuvwxyz'), " + searchLiteral + ")]";

                // Both branches end with the same status and user-type predicates, so searching
                // only narrows the same base set.
                searchQuery += "[@status='0']" + "[@userType!='1']";
            }
            else
            {///////////// En caso contrario  ////////////// 
                searchQuery = "//usersList/user[@status='0'][@userType!='1']";
            }

            // Si se definió el complejo, restringir la lista solamente a él         
            if (selComplexID > 0)
            {
                // Adds one more predicate; for complex 5, the query ends with `[@complexID='5']`.
                searchQuery = searchQuery + "[@complexID='" + selComplexID + "']";
            }
            #endregion

            // Clears the old rows before the grid is bound to the new list.
            this.lvwUsers.Rows.Clear();
            // Obtener la lista de los usuarios que hay el xmlDocument
            nodeUserList = this.xmlUsers.SelectNodes(searchQuery);

            this.usersList = new BindingList<user>();

            foreach (XmlNode nodeUser in nodeUserList)
            {
                unitID = long.Parse(ALVEVIO_Global.GetAttribute(nodeUser, "unitID", "0"));
                // A missing `unitID` defaults to "0", so users without a unit never appear, even
                // when they match the search.
                if (unitID > 0) // Verifica que el usuario tiene asociada una unidad
                {
                    userID = long.Parse(ALVEVIO_Global.GetAttribute(nodeUser, "userID", "0"));
                    name = ALVEVIO_Global.GetAttribute(nodeUser, "name", "").Trim();
                    lastName = ALVEVIO_Global.GetAttribute(nodeUser, "lastName", "").Trim();
                    complexID = long.Parse(ALVEVIO_Global.GetAttribute(nodeUser, "complexID", "0"));
                    complexDescription = ALVEVIO_Global.GetAttribute(nodeUser, "complex", "").Trim();
                    unitID = long.Parse(ALVEVIO_Global.GetAttribute(nodeUser, "unitID", "0"));
                    unit = ALVEVIO_Global.GetAttribute(nodeUser, "unit", "").Trim();

                    usersList.Add(new user(userID, name, lastName, complexID, complexDescription, unitID, unit));
                }
            }

            // Assigning a new list replaces the grid's rows, so the current row resets after each
            // search.
            this.lvwUsers.DataSource = this.usersList;
        }
    }
}
