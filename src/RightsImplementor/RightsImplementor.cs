/*
 * Loads the access rights of one user type from the database into a DataSet once, at construction.
 * It then uses those cached tables to enable or disable Windows Forms controls and menu items and
 * to fill account and search-table combo boxes. loadRights runs several queries and stores each
 * result under a named table in rights_dset, and the enforce methods read those tables by name, so
 * they need rights to have been loaded first. enforceControlRight walks containers recursively,
 * sending menu strips to the menu methods and other controls to implementControlRight. Both of
 * those disable an item first and re-enable it only when a matching rights row is found. The
 * remaining methods hand user-account and login work to the dbase class and hash a password to
 * bytes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using GarvaTix;

namespace RightsImplementor
{
    /// <summary>
    /// Holds the users table name and its column names as static strings.
    /// </summary>
    class LoginTableClass
    {
        //table fields
        public static string tableName = "ga_users";
        public static string usernameField = "ga_username";
        public static string passwordField = "ga_password";
        public static string usertypeField = "ga_usertype";
        public static string fullnameField = "ga_fullname";
        public static string activeField = "ga_state";


    }

    /// <summary>
    /// Keeps one user type's rights in memory and applies them to forms; every lookup after
    /// construction reads rights_dset rather than querying again.
    /// </summary>
    class rightsImplementor
    {
        private string dbType = "";
        private string userType = "";
        /// <summary>
        /// Holds the tables userRights, AccountPostingRights, UserAccountPostingRights,
        /// SearchTables, UserSearchTables and LoginTypes once loadRights has run.
        /// </summary>
        public DataSet rights_dset = new DataSet();

        /// <summary>
        /// With shouldLoadRights false, rights_dset has no tables, so the enforce methods get null
        /// from Tables["..."] and throw when they read Rows.
        /// </summary>
        public rightsImplementor(string userType, string dbType = "", bool shouldLoadRights = true)
        {
            this.dbType = dbType;
            this.userType = userType;
            //--load rights
            if(shouldLoadRights)
                loadRights();
        }

        private void loadRights()
        {
            GarvaTix.dbase useCode = new GarvaTix.dbase();
            string sql;

            // The columns are aliased so that a control type name in lower case doubles as a
            // column name in implementControlRight. Single quotes in userType are doubled to stay
            // inside the SQL literal, so O'Brien becomes O''Brien.
            sql = "select menu_item_name as menuitem,access_btn_name as button,access_rpt_radio_name as radiobutton,posting_class,access_code "
                + "from all_rights " 
                + " where access_code in ( "
                + "select access_code from login_rights where lg_type_name='"
                + userType.Replace("'","''") + "' ) ";
            //--load menu items and buttons user has access to
            useCode.moveData(sql, "userRights", rights_dset);

            // Loads every posting class regardless of user type; only the super-user branch of
            // enforceAccountPostingRights reads it.
            sql = "select access_type,access_code,posting_class from all_rights "
                + "where posting_class<>''";
            //load all accounts the user has access to
            useCode.moveData(sql, "AccountPostingRights", rights_dset);

            // code_type='a' limits the user's login_rights rows to account rights.
            sql = "select posting_class from all_rights where posting_class<>'' "
                + "and access_code in ( "
                + "select access_code from login_rights where lg_type_name='"
                + userType.Replace("'", "''") + "' "
                + "and code_type='a')";
            //--load the users account access rights
            useCode.moveData(sql, "UserAccountPostingRights", rights_dset);

            //load the available search tables
            sql = "select * from search_tables order by user_friendly_tablename";
            useCode.moveData(sql, "SearchTables", rights_dset);

            //load the user specific search tables
            sql = "select * from search_tables where table_id in (select access_code from login_rights where "
                + "lg_type_name='"
                + userType.Replace("'", "''") + "' "
                + "and code_type='s')  order by user_friendly_tablename";
            useCode.moveData(sql, "UserSearchTables", rights_dset);

            //--load the login types
            sql = "select lg_type_name from login_types order by lg_type_name";
            useCode.moveData(sql, "LoginTypes", rights_dset);
        }

        /// <summary>
        /// Queries login_types directly each time instead of reading the cached LoginTypes table.
        /// </summary>
        public System.Collections.ArrayList getUserTypes()
        {
            GarvaTix.dbase useCode = new GarvaTix.dbase();
            return useCode.return_query_result("select lg_type_name from login_types order by lg_type_name");
        }

        public GarvaTix.dbase getDB()
        {
            return new GarvaTix.dbase();
        }


        private void implementControlRight(Control contrl, string[] controlTypes)
        {
            // Keeps the last segment of the full type name, so System.Windows.Forms.Button gives
            // "Button".
            string[] cont = Convert.ToString(contrl.GetType()).Split('.');
            string controlType = cont[cont.Length - 1];
            
            if (controlTypes.Contains(controlType))
            {

                //--disable access to the control
                contrl.Enabled = false;
                //--enforce right
                foreach (DataRow rw in rights_dset.Tables["userRights"].Rows)
                {
                    // The lower-cased type name is used as the column name, for example
                    // "RadioButton" becomes "radiobutton". controlTypes may therefore only hold
                    // types whose lower-case name is a userRights column, or the lookup throws.
                    // Name matching is trimmed but case-sensitive.
                    if (rw[controlType.ToLower()].ToString().Trim() == contrl.Name.Trim())
                    {
                        //--found control, give access
                        contrl.Enabled = true;
                        break;
                    }
                }
                
            }
        }

        /// <summary>
        /// Top-level menu items are never disabled; only their dropdown items are. An item with
        /// children passes each child to implementSubMenuRights, and a childless item gets its
        /// right applied directly. OfType skips separators and other non-menu items.
        /// </summary>
        private void implementMenusRights(MenuStrip menuStrip)
        {
            foreach (ToolStripMenuItem menuItem in menuStrip.Items.OfType<ToolStripMenuItem>())
            {
                foreach (ToolStripMenuItem submenu in menuItem.DropDownItems.OfType<ToolStripMenuItem>())
                {
                    if (submenu.DropDownItems.Count > 0)
                    {
                        foreach (ToolStripMenuItem submenu2 in submenu.DropDownItems.OfType<ToolStripMenuItem>()) 
                            implementSubMenuRights(submenu2);
                    }
                    else
                        applyRightToSubMenu(submenu);
                }
            }
        }

        /// <summary>
        /// Leaves get their right applied. An item with children is never itself disabled: its leaf
        /// children are checked, and its grandchildren are recursed into, so any depth is reached.
        /// </summary>
        public void implementSubMenuRights(ToolStripMenuItem submenu)
        {
            if (submenu.DropDownItems.Count <= 0)
            {
                applyRightToSubMenu(submenu);     
            }
            else{
                foreach (ToolStripMenuItem subitem in submenu.DropDownItems.OfType<ToolStripMenuItem>())
                {
                    if (subitem.DropDownItems.Count > 0)
                    {
                        foreach (ToolStripMenuItem subitem2 in subitem.DropDownItems.OfType<ToolStripMenuItem>()) 
                            implementSubMenuRights(subitem2);
                    }
                    else
                        applyRightToSubMenu(subitem);
                }
            }
        }

        /// <summary>
        /// Access is denied by default. The item stays disabled unless some userRights row names
        /// it, after trimming both sides.
        /// </summary>
        private void applyRightToSubMenu(ToolStripMenuItem sub)
        {
            //--disable the menu
            sub.Enabled = false;
            //--enforce rights
            foreach (DataRow rw in rights_dset.Tables["userRights"].Rows)
            {
                if (rw["menuitem"].ToString().Trim() == sub.Name.Trim())
                {
                    //--found the menu item give access
                    sub.Enabled = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The super user gets every posting class, and everyone else gets only the classes granted
        /// to their type. Both combo boxes receive the same list. Items are appended without
        /// clearing, so each call adds another copy.
        /// </summary>
        public void enforceAccountPostingRights(ComboBox accountsComboBox, ComboBox affectedAccountsComboBox, string superUserName)
        {
            //--see if the user is the super user
            if (userType.Trim() == superUserName.Trim())
            {
                //--user is super user, so give access to all posting classes(accounts)
                foreach (DataRow rw in rights_dset.Tables["AccountPostingRights"].Rows)
                {
                    accountsComboBox.Items.Add(rw["posting_class"].ToString());
                    affectedAccountsComboBox.Items.Add(rw["posting_class"].ToString());
                }
            }
            else
            {
                //--user not super user, give access to available posting classes(accounts only)
                foreach (DataRow rw in rights_dset.Tables["UserAccountPostingRights"].Rows)
                {
                    accountsComboBox.Items.Add(rw["posting_class"].ToString());
                    affectedAccountsComboBox.Items.Add(rw["posting_class"].ToString());
                }
            }
        }

        /// <summary>
        /// userType is compared to superUserName exactly here, without the trimming used in
        /// enforceAccountPostingRights.
        /// </summary>
        public void enforceSearchRights(ComboBox searchTablesComboBox, string superUserName)
        {
            //--condition - user is superuser
            //--condition - user not superuser

            // The members are set first, so the first table's name is there when binding selects it.
            searchTablesComboBox.DisplayMember = "user_friendly_tablename";
            searchTablesComboBox.ValueMember = "user_friendly_tablename";

            // The combo box is bound to a DefaultView, so it shows the cached rows and does not
            // query again.
            if(userType == superUserName)
                searchTablesComboBox.DataSource = rights_dset.Tables["SearchTables"].DefaultView;
            else searchTablesComboBox.DataSource = rights_dset.Tables["UserSearchTables"].DefaultView;
        }

        /// <summary>
        /// Container types listed in groups are descended into recursively. A MenuStrip gets the
        /// menu logic instead. Any other control is checked against controlTypes, and controls of
        /// types not in that list are left untouched.
        /// </summary>
        public void enforceControlRight(System.Windows.Forms.Control form, string[] controlTypes)
        {
            //--loop through all the groupboxes on the form (or container) and get a reference to the controls inside them
            string controlType = "";
            MenuStrip mnu = null;
            foreach (Control ctrl in form.Controls)
            {
                string[] groups = new string[]{"GroupBox","Panel","TabControl","TabPage","SplitContainer","SplitterPanel",
                    "TableLayoutPanel","FlowLayoutPanel","MenuStrip"};
                //-- get the control type
                string[] cont = Convert.ToString(ctrl.GetType()).Split('.');
                controlType = cont[cont.Length - 1];
                //--check if its a groupbox
                if (groups.Contains(controlType))
                {
                    // MenuStrip appears in groups only so that it is routed here rather than to
                    // implementControlRight.
                    if (controlType == "MenuStrip")
                    {
                        mnu = (MenuStrip)ctrl;
                        implementMenusRights(mnu);//--implement the rights for all menus
                    }
                    else
                    //--loop through all the controls to the groupbox also, and the containers inside it
                        enforceControlRight(ctrl, controlTypes);
                }
                else
                    implementControlRight(ctrl, controlTypes);
            }
        }

        //--this method returns true if the system user has been added to the database
        public bool AddSystemUser(string fullname, string username, string password, string usertype)
        {
            // Reports the outcome to the user in a message box as well as returning it, so callers
            // need not show their own message.
            dbase useCodeclass = new dbase();

            //--try adding the system user
            if (useCodeclass.AddSystemUser(fullname, username, password, usertype))
            {
                MessageBox.Show("System User successfully added to database.", "Success",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else
            {
                MessageBox.Show("System User could not be added to the database.", "Error Occured",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool isUser(string username, string password, string usertype)
        {
            dbase useCodeclass = new dbase();

            // Returns dbase.isUser's answer unchanged.
            if (useCodeclass.isUser(username, password, usertype))
                return true;
            else
                return false;
        }

        //--this sets the user types to the user types combobox provided on the login form
        public void setUserTypes(ComboBox combobox)
        {
            // Fills the given combo box through dbase instead of from the cached LoginTypes table.
            dbase useCodeclass = new dbase();
            useCodeclass.setUserTypes(combobox);
        }

        public bool changeUserLogin(string username, byte[] password, string oldusername, byte[] oldpassword)
        {
            dbase useCodeclass = new dbase();
            // Takes the new and old passwords as byte arrays, such as the output of
            // getHashedPassword.
            return useCodeclass.changeUserLogin(username, password, oldusername, oldpassword);
        }

        /// <summary>
        /// Encodes the password as ASCII and hashes it with SHA-1, always giving 20 bytes.
        /// Characters outside ASCII become '?' before hashing, so passwords that differ only in
        /// such characters hash alike.
        /// </summary>
        public byte[] getHashedPassword(string plainPassword)
        {
            //converts to byte
            byte[] plainText = System.Text.ASCIIEncoding.ASCII.GetBytes(plainPassword);
            //inistantiate the hashing class
            System.Security.Cryptography.SHA1CryptoServiceProvider sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            //hash password
            byte[] hashedPassword = sha1.ComputeHash(plainText);

            return hashedPassword;
        }

        public string getUserFullName(string username, string password, string usertype)
        {
            // Returns whatever name dbase gives for this username, password and user type.
            dbase useCodeclass = new dbase();

            string usrFullName = useCodeclass.getUserFullName(username, password, usertype);
            return usrFullName;
        }
    }
}
