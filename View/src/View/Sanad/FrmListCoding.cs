/*
 * Shows the chart of accounts as a tree of levels kept in the Sarfasl table: top-level rows
 * (KolCode but no MoeenCode), Moeen rows (no TafsiliCode) and Tafsili rows, each labelled with a
 * balance computed from sanadlist. On load only the top level is queried. Double-clicking a node
 * queries the next level, filters it to that node's codes and replaces the node's children.
 * Right-click stores the node and opens a context menu; its click opens an editing form chosen by
 * the node's codes, then reloads that node's children. Each node carries its codes as strings
 * (Name = KolCode, Tag = MoeenCode, ToolTipText = TafsiliCode), and an empty string means that
 * level is absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Sanad
{
    public partial class FrmListCoding : Form
    {
        /// <summary>
        /// Node captured on right mouse-up. contextMenu_Click reads its codes, but BindMoeen and
        /// BindTafsili refill treeviewCoding.SelectedNode rather than this field.
        /// </summary>
        TreeNode _selectedNode;
        public FrmListCoding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns one row per top-level account, each with its balance text built into the Name
        /// column.
        /// </summary>
        DataTable ShowKolCode()
        {
            DataTable dt = new DataTable();
            // Any exception is swallowed, so on failure the caller gets an empty or partly filled
            // table and cannot tell it from a query with no rows; the other query methods here
            // behave the same way.
            try
            {
                // Balance per SarfaslCode is sum(bed) - sum(bes), and codes with no sanadlist rows
                // count as 0. These are summed over every Sarfasl row sharing the KolCode,
                // including Moeen and Tafsili rows. Example: two detail rows under Kol 1 with
                // balances 100 and -40 give the Kol 1 row 60, shown with the non-negative suffix;
                // a total of -300 is shown as 300 with the negative suffix.
                String Sql =
                    " select sarfasl.Kolcode,moeencode,Sarfasl,tafsilicode,name +N'(مانده : '+(cast((case when mande<0 then mande*-1 else mande end)  as nvarchar(50)))+case when mande<0 then N'بس' else N'بد'  end+')-*'+Sarfasl+'*' as name ,SarfaslCode  from sarfasl " +
                    " join " +
                    " (  select KolCode, Sum(mande) as mande " +
                    "   from " +
                    " ( " +
                    " select Sarfasl.SarfaslCode, MoeenCode, KolCode, TafsiliCode, Name, isnull(a.mande, 0) as mande  " +
                    "  from Sarfasl left join " +
                    "   (select sum(bed) - sum(bes) as mande, SarfaslCode " +
                    " from sanadlist " +
                    " group by SarfaslCode  " +
                    "  ) as a on  " +
                    "  a.sarfaslCode = Sarfasl.SarfaslCode " +
                    ") as b " +
                    " group by kolCode) as c on c.KolCode = Sarfasl.KolCode  " +
                    "  where sarfasl.moeencode is null and sarfasl.kolcode is not null ";

                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;

                // Connection.con is shared by every query method here. The finally block closes it
                // so the next call can open it again, because opening an already open
                // SqlConnection throws.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Like ShowKolCode, but returns Moeen-level rows. The inner totals are grouped by both
        /// MoeenCode and KolCode, and the join matches on both, so each Moeen row sums only the
        /// rows under the same Kol and Moeen pair.
        /// </summary>
        DataTable ShowMoeenCode()
        {
            DataTable dt = new DataTable();
            try
            {
                String Sql =
                    "select sarfasl.Kolcode,Sarfasl,sarfasl.moeencode,tafsilicode,name + N'(مانده : ' +(cast((case when mande<0 then mande*-1 else mande end)  as nvarchar(50)))+case when mande<0 then N'بس' else N'بد'  end + ')-*'+Sarfasl+'*' as name,SarfaslCode from sarfasl "+
                    " join "+
                    "(     select KolCode, Sum(mande) as mande, MoeenCode "+
                    "   from "+
                    "( "+
                    "select Sarfasl.SarfaslCode, sarfasl.MoeenCode, sarfasl.KolCode, sarfasl.TafsiliCode, Name, isnull(a.mande, 0) as mande "+
                    " from Sarfasl left join "+
                    "     ( "+
                    "select sum(bed) - sum(bes) as mande, SarfaslCode "+
                    " from sanadlist "+
                    " group by SarfaslCode "+
                    " ) as a "+
                    "      on  "+
                    "  a.sarfaslCode = Sarfasl.SarfaslCode "+
                    ") as b "+
                    " group by MoeenCode,KolCode) as c "+
                    " on c.KolCode = Sarfasl.KolCode and c.moeencode = sarfasl.moeencode  "+
                    "  where sarfasl.moeencode is not null  and sarfasl.tafsilicode is  null ";


                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        } 
        /// <summary>
        /// Returns the raw Moeen-level Sarfasl rows for one KolCode. No balance text is built, so
        /// nodes refreshed from this table show the stored Name column as it is.
        /// </summary>
        DataTable LastMoeenCode(int KolCode)
        {
            DataTable dt = new DataTable();
            try
            {
                String Sql =
                   
                    "select *  " +
                    " from sarfasl " +
                    " where KolCode = @Kol and moeencode is not null and tafsilicode is null ";

                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@kol", KolCode);


                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }


        /// <summary>
        /// Returns the raw Tafsili rows under one Kol and Moeen pair, with the stored Name and no
        /// balance text; BindTafsili uses it after a context-menu edit.
        /// </summary>
        DataTable LastTafsiliCode(int KolCode,int MoeenCode)
        {
            DataTable dt = new DataTable();
            try
            {
                String Sql =

                    " select *   " +
                    " from sarfasl " +
                    " where KolCode = @Kol and MoeenCode=@Moeen and tafsilicode is not null" ;

                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@kol", KolCode);
                cmd.Parameters.AddWithValue("@Moeen", MoeenCode);


                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
       

        /// <summary>
        /// Returns every Tafsili row in the table with its own balance and no aggregation. The
        /// caller filters by KolCode and MoeenCode in memory.
        /// </summary>
        DataTable ShowTafsiliCode()
        {
            DataTable dt = new DataTable();
            try
            {
                // The left join keeps detail accounts that have no sanadlist rows; their balance
                // is treated as 0, so every detail account is shown on double-click.
                String Sql =
                   "select sarfasl.Kolcode,sarfasl,sarfasl.moeencode,tafsilicode,name +N'(مانده : '+(cast((case when isnull(a.mande,0)<0 then isnull(a.mande,0)*-1 else isnull(a.mande,0) end)  as nvarchar(50)))+case when isnull(a.mande,0)<0 then N'بس' else N'بد'  end+')-*'+Sarfasl+'*' as name ,Sarfasl. SarfaslCode " +
                   "  from Sarfasl " +
                   " left join"+
                   "("+
                   "    select sum(bed) - sum(bes) as mande, SarfaslCode"+
                   " from sanadlist" +
                   " group by SarfaslCode "+
	               " ) "+
                   " as a on a.SarfaslCode = Sarfasl.SarfaslCode where  tafsilicode is not null";

                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            { }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Only the top level is loaded here; deeper levels are fetched on demand by double-click.
        /// </summary>
        private void FrmListCoding_Load(object sender, EventArgs e)
        {
            BindKol();
            treeviewCoding.ExpandAll();  
        }

        void BindKol()
        {
            DataTable dt = ShowKolCode();
            PopulateTreeView(0, null, dt);
        }

        /// <summary>
        /// Adds one node per row. Codes are read from the KolCode, MoeenCode and TafsiliCode
        /// columns, so every table passed in must contain them, whatever query produced it.
        /// </summary>
        private void PopulateTreeView(int parentId, TreeNode treeNode, DataTable dtParent)
        {
            foreach (DataRow dr in dtParent.Rows)
            {
                TreeNode child = new TreeNode();
                child.Text = dr["Name"].ToString();
                child.Name = dr["KolCode"].ToString();
                // A null MoeenCode comes back as DBNull, whose ToString is an empty string; the
                // handlers treat that as code 0.
                child.Tag =dr["MoeenCode"].ToString();
                child.ToolTipText = dr["TafsiliCode"].ToString();
                

                // parentId is only compared with 0. Any non-zero value, such as a KolCode or
                // MoeenCode, means "attach under treeNode", and treeNode must then be non-null.
                if (parentId == 0)
                {
                    // no parent-child link, 
                    // so add the child node to the tree.
                    treeviewCoding.Nodes.Add(child);
                }
                else
                {
                    // has parent-child link, so add the child node 
                    // to the 'parent' tree node.
                    treeNode.Nodes.Add(child);
                    // A parent node turns red once it has been given children.
                    treeNode.ForeColor = Color.Red;
                }

            }
        }



        /// <summary>
        /// Chooses a form from the stored node's codes. After that form closes, the node's children
        /// are reloaded from the database, so new entries appear without another double-click.
        /// </summary>
        private void contextMenu_Click(object sender, EventArgs e)
        {          
            if (_selectedNode == null)
                return;

            int KolCode = Convert.ToInt32(_selectedNode.Name);
            int MoeenCode = 0;
            int TafsiliCode = 0;



            // Empty Tag or ToolTipText leaves the code at 0, which is what separates top-level,
            // Moeen and Tafsili nodes in the branches below.
            if (_selectedNode.Tag.ToString()!="")
                MoeenCode = Convert.ToInt32(_selectedNode.Tag);


            if (_selectedNode.ToolTipText.ToString() != "")
                TafsiliCode = Convert.ToInt32(_selectedNode.ToolTipText);


            // The ECoding.Kala top-level node opens the warehouse form instead of FrmMoeen, and no
            // rebinding follows.
            if (KolCode == (int)ECoding.Kala && MoeenCode == 0)
            {
                Anbar.FrmAnbar h = new Anbar.FrmAnbar(-1);
                h.ShowDialog();
            }
           
            else if (MoeenCode==0 && TafsiliCode ==0)
            {
                // Any other top-level node opens FrmMoeen for its KolCode, then BindMoeen refills
                // the selected node with that Kol's Moeen rows.
                FrmMoeen w = new FrmMoeen(KolCode);
                w.ShowDialog();
                BindMoeen(KolCode);

            }
            else if (KolCode != 0 && MoeenCode != 0 && TafsiliCode == 0)
            {
                // Some Kol and Moeen pairs open their own management forms; the remaining pairs
                // fall through to the generic FrmTafsili.
                if ((KolCode == (int)ECoding.Cash&& MoeenCode==(int)ECoding.Cash)||(KolCode==(int)ECoding.Cash && MoeenCode== (int)ECoding.Employ))
                {
                    Cash.FrmCash1 a = new Cash.FrmCash1();
                    a.ShowDialog();
                }
                else if (KolCode == (int)ECoding.Cash && MoeenCode == 13)
                {
                }
                else if (KolCode == (int)ECoding.Cash && MoeenCode == (int)ECoding.Bank)
                {
                    BankAcc.FrmBankAcc a = new BankAcc.FrmBankAcc();
                    a.ShowDialog();
                }
                else if ((KolCode == (int)ECoding.Omoumi && MoeenCode == (int)ECoding.Customer) || (KolCode == (int)ECoding.Tedad&& MoeenCode == (int)ECoding.Customer))
                {
                    Customer.FrmCustomer a = new Customer.FrmCustomer();
                    a.ShowDialog();
                }
                else if ((KolCode == (int)ECoding.Darhaz  && MoeenCode == (int)ECoding.Customer) || ((KolCode == (int)ECoding.Tedadi && MoeenCode == (int)ECoding.Customer)))
                {
                    DarHaz.FrmDarHaz a = new DarHaz.FrmDarHaz();
                    a.ShowDialog();
                }

                else
                {
                    FrmTafsili f = new FrmTafsili(MoeenCode, KolCode);
                    f.ShowDialog();
                }

                // Runs after whichever form in this branch closed, so the Moeen node's Tafsili
                // children are refreshed in every case.
                BindTafsili(KolCode,MoeenCode);

            }

            // Nodes of the Tafsili level match no branch above and only reach this ExpandAll.
            treeviewCoding.ExpandAll(); 
        }

        /// <summary>
        /// Replaces the selected node's children only when the query returns rows, so an empty
        /// result leaves the existing children in place.
        /// </summary>
        private void BindTafsili(int KolCode,int MoeenCode)
        {
           DataTable dtTafsili= LastTafsiliCode(KolCode, MoeenCode);

           if (dtTafsili != null && dtTafsili.Rows.Count > 0)
           {
               // Removing from the last index down keeps the remaining indices valid while
               // RemoveAt shifts nodes.
               for (int i = treeviewCoding.SelectedNode.Nodes.Count - 1; i >= 0; i--)
               {
                   treeviewCoding.SelectedNode.Nodes.RemoveAt(i);
               }
               PopulateTreeView(MoeenCode, treeviewCoding.SelectedNode, dtTafsili);
           }
           
        }

        /// <summary>
        /// LastMoeenCode always returns a table, so this check never skips. An empty result
        /// therefore clears the selected node's children and adds none.
        /// </summary>
        private void BindMoeen(int KolCode)
        {
            DataTable dtMoeen= LastMoeenCode(KolCode);

            if (dtMoeen != null)
            {
                for (int i = treeviewCoding.SelectedNode.Nodes.Count - 1; i >= 0; i--)
                {
                    treeviewCoding.SelectedNode.Nodes.RemoveAt(i);
                }
                PopulateTreeView(KolCode, treeviewCoding.SelectedNode, dtMoeen);
            }

        }

        /// <summary>
        /// Expands one level below the selected node, replacing its children with fresh rows that
        /// carry balance text.
        /// </summary>
        private void treeviewCoding_DoubleClick(object sender, EventArgs e)
        {
            if (treeviewCoding.SelectedNode == null)
                return;

            IEnumerable<DataRow> NewList=null;
            int KolCode = Convert.ToInt32(treeviewCoding.SelectedNode.Name);
            int MoeenCode = 0;
            int TafsiliCode = 0;

            if (treeviewCoding.SelectedNode.Tag.ToString() != "")
                MoeenCode = Convert.ToInt32(treeviewCoding.SelectedNode.Tag);

            if (treeviewCoding.SelectedNode.ToolTipText.ToString() != "")
                TafsiliCode = Convert.ToInt32(treeviewCoding.SelectedNode.ToolTipText);


            if (MoeenCode == 0 && TafsiliCode == 0)
            {
                // Top-level node: all Moeen rows are fetched and filtered in memory to this
                // KolCode.
                DataTable dtAll = ShowMoeenCode();
                NewList = from p in dtAll.AsEnumerable()
                          where Convert.ToInt32(p["KolCode"]) == KolCode
                          select p;

                dtAll = CheckRows(NewList);
                
                // CheckRows returns null when nothing matched, so a Kol with no Moeen rows keeps
                // its current children.
                if (dtAll != null)
                {
                    for (int i = treeviewCoding.SelectedNode.Nodes.Count - 1; i >= 0; i--)
                    {
                        treeviewCoding.SelectedNode.Nodes.RemoveAt(i);
                    }

                    
                    PopulateTreeView(KolCode, treeviewCoding.SelectedNode, dtAll);
                }
            }
            else if (TafsiliCode == 0 && MoeenCode != 0)
            {
                // Moeen node: all Tafsili rows are fetched and filtered in memory to this Kol and
                // Moeen pair.
                DataTable dtAll = ShowTafsiliCode();
                
                if (dtAll != null && dtAll.Rows.Count > 0)
                {
                    NewList = from p in dtAll.AsEnumerable()
                              where Convert.ToInt32(p["KolCode"]) == KolCode && Convert.ToInt32(p["MoeenCode"]) == MoeenCode
                              select p;

                    dtAll = CheckRows(NewList);
                    if (dtAll != null)
                    {
                        for (int i = treeviewCoding.SelectedNode.Nodes.Count - 1; i >= 0; i--)
                        {
                            treeviewCoding.SelectedNode.Nodes.RemoveAt(i);
                        }
                        PopulateTreeView(MoeenCode, treeviewCoding.SelectedNode, dtAll);
                    }
                }
            }
            else
            {
                // A Tafsili node has no deeper level, so its full code is shown instead, in the
                // order Tafsili-Moeen-Kol.
                MyMessageBox.Show("کد حساب " + TafsiliCode.ToString() + "-" + MoeenCode.ToString() + "-" + KolCode.ToString());
            }

            treeviewCoding.ExpandAll(); 
        }
        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty match is returned as null,
        /// which callers check before rebuilding children.
        /// </summary>
        static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            return !newDt.Any() ? null : newDt.CopyToDataTable();
        }

        private void treeviewCoding_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The node is captured here so contextMenu_Click can read its codes after the menu
                // is shown.
                _selectedNode = this.treeviewCoding.SelectedNode;
                contextMenu.Show(this.treeviewCoding, e.Location);
                contextMenu.Show(Cursor.Position);
                
            }
        }
    }
}
