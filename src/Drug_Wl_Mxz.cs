/*
 * Builds inbound drug ledger reports per supplier and shows them in a Crystal Reports viewer. The
 * search button reads the report type from the radio buttons and the date range from the pickers.
 * It then refills the supplier tree with suppliers that have matching inbound records, selects the
 * "全部" root and builds the report. Picking a tree node rebuilds the report for that node. GetData
 * reads the selected node's Tag as a supplier code pattern, runs one of three SQL queries and
 * binds the rows to the matching report class.
 */
using System; 
using System.Drawing; 
using System.ComponentModel; 
using System.Windows.Forms; 
using CrystalDecisions.CrystalReports.Engine; 
using CrystalDecisions.Shared; 
using Rep_View.Drug_Wl_Dtl; 
using Rep_View.Drug_Wl_Hz1; 
using Rep_View.Drug_Wl_Hz2; 
using Share; 
using System.Data;

namespace Drug_Wl_Mxz
{
 	/// <summary>
	/// Summary description for Drug_Wl_Mxz.
	/// </summary>
	
	public class Drug_Wl_Mxz : System.Windows.Forms.Form
	{	 

		/// <summary>
		/// Holds the supplier list from createData; InitTree reads its "INV_VENDOR" table, so
		/// createData must run first.
		/// </summary>
		private DataSet ds;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cb_rkzt;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Label lab_BT;
		private System.Windows.Forms.Button btnSerch;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.DateTimePicker dtpStrt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lab_Rq;
		private System.Windows.Forms.RadioButton rbtn_2;
		private System.Windows.Forms.RadioButton rbtn_1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.TreeView tvVndor;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer repView;
		/// <summary>
		/// Dates are kept as "yyyy/MM/dd" strings to fit the queries' to_date mask 'yyyy/mm/dd';
		/// both handlers overwrite them from the pickers before querying.
		/// </summary>
		public string strt_dt = Share.Global.GetSysdate().ToString("yyyy/MM/dd");
		public string end_dt = Share.Global.GetSysdate().ToString("yyyy/MM/dd");
		/// <summary>
		/// Supplier code pattern taken from the selected tree node in GetData; "%" stands for every
		/// supplier.
		/// </summary>
		public string vndr_cde="";
		private System.ComponentModel.IContainer components = null;

		public Drug_Wl_Mxz()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void Drug_Wl_Mxz_Load(object sender, System.EventArgs e)
		{
			// Selects the first entry so GetData's SelectedIndex check sees a choice; index 0
			// leaves the invoice filter at "%", index 1 restricts it to "Y".
			cb_rkzt.SelectedIndex=0;
		}

		private void btnSerch_Click(object sender, System.EventArgs e)
		{
			// "1" picks the detail report and "2" the summary; if neither button is checked it
			// stays empty and GetData builds no report.
			string RepId="";			
			if (rbtn_1.Checked)
			{
				RepId="1";
			}
			else if(rbtn_2.Checked)
			{
				RepId="2";
			}
			
			strt_dt=dtpStrt.Value.Date.ToString("yyyy/MM/dd");
			end_dt=dtpEnd.Value.Date.ToString("yyyy/MM/dd");

			// Rebuilding the tree first limits the suppliers to those with records in the new date
			// range and leaves the root, tagged "%", selected, so the report that follows covers
			// all suppliers.
			SearchTree(RepId);
			if (tvVndor.SelectedNode.Level==-1)
				return;

			Search(vndr_cde,RepId);
		}

		private void Search(string Vndr_Cde,string RepId)
		{
			ReportClass rp = new ReportClass();
			string mess = "";
			try
			{
				this.Cursor=Cursors.WaitCursor;
				// A return of -1 means GetData caught an exception; its message is shown before
				// the failure text and the viewer keeps its previous report.
				if( this.GetData(out mess,out rp,RepId) == -1 )
				{
					MessageBox.Show(mess+"生成报表失败！");
					return;
				}			
				repView.ReportSource=rp;
				
				this.Cursor=Cursors.Default;
			}
			catch
			{
				this.Cursor=Cursors.Default ;
			}
			finally
			{
				// Restores the normal cursor on every path, including the early return and a
				// swallowed exception.
				this.Cursor=Cursors.Default ;
			}
		}

		//TreeView生成方法
		private void SearchTree(string sRepId)
		{
			TreeNode ParentNode;
			tvVndor.Nodes.Clear();
			string sPrc_Type="%";
			// Passing "%" with the appended '%' makes the PRC_TYPE filter match any non-null type.
			createData(sPrc_Type,sRepId);
			
			ParentNode = new TreeNode();
			// With Tag "%", GetData's VNDR_CDE like '%'||'%' filter matches every supplier.
			ParentNode.Tag="%";
			ParentNode.Text = "全部";
			tvVndor.Nodes.Add(ParentNode);
			InitTree(ParentNode);

			tvVndor.ExpandAll();
			tvVndor.SelectedNode = tvVndor.Nodes[0];
		}

		//生成树
		private void InitTree(TreeNode Nds)
		{  
			// Adds one child under Nds per supplier row, tagged with its code and labelled with
			// its name, so the tree is two levels deep.
			DataView dv = new DataView();
			dv.Table = ds.Tables["INV_VENDOR"];
			foreach(DataRowView drv in dv)
			{
				TreeNode Nd = new TreeNode();
				Nd.Tag = drv["VNDR_CDE"].ToString();
				Nd.Text = drv["VNDR_NM"].ToString();
				Nds.Nodes.Add(Nd);
			}
		}

		//查询数据
		private void createData(string sPrc_Type,string sRepId)
		{
			//供应商类别下供应商
			string strSql="select VNDR_CDE,VNDR_NM from INV_VENDOR a where PRC_TYPE like '"+QuoteLiteral(sPrc_Type)+"'||'%' And DC_FLG='N' "
				+"  and VNDR_CDE in (select VNDR_CDE from INV_STOR_MSTR where VNDR_CDE=a.VNDR_CDE and STATE ='I' "
				+"  and PRC_TYPE in ('1','2') "
				+"  and Trunc(STOR_DT) between to_date('{0}','yyyy/mm/dd') and to_date('{1}','yyyy/mm/dd') )";
			strSql=string.Format(strSql,QuoteLiteral(strt_dt),QuoteLiteral(end_dt));
			ds=dbAccess.ExecuteDataset(CommandType.Text,strSql,"INV_VENDOR");
		}

		//字符串常量中的单引号转义
		private static string QuoteLiteral(string sValue)
		{
			// Null becomes an empty literal; otherwise each single quote is doubled so the value
			// stays inside the SQL string, e.g. a'b becomes a''b.
			if (sValue == null)
				return "";
			return sValue.Replace("'", "''");
		}

		public int GetData(out string sMess,out ReportClass crp,string sRep_Id)
		{
			sMess = "";
			crp = null;  
			try
			{
				// LIKE '%' lets every invoice flag through; "Y" keeps only invoiced receipts.
				string Invoice_flg="%";
				string strSql;
				//查询条件是否选择发票入库
				if(cb_rkzt.SelectedIndex==1)
				{
					Invoice_flg="Y"; 
				}
				vndr_cde=tvVndor.SelectedNode.Tag.ToString();
				//--------------------------------药品往来明细帐（明细表）----------------------------- 
				if( sRep_Id == "1")
				{
					// Joins receipt headers to their lines; IN_AMT and RTL_AMT are price times
					// quantity rounded to two places, e.g. 3 units at 1.235 give 3.705, then 3.71,
					// while DIFF_AMT stays unrounded. rownum numbers the rows.
					strSql="select rownum id, b.STOR_NO,        (Select GEN_NM From VW_MST_PRC Where PRC_CDE=b.PRC_CDE) YAOPIN,       (Select SPEC From VW_MST_PRC Where PRC_CDE=b.PRC_CDE) SPEC,       (Select PROD_AREA From VW_MST_PRC Where PRC_CDE=b.PRC_CDE) PROD_AREA,       BATCH_NO,        STOR_QTY,UNIT ,        IN_PRC,         RTL_PRC,        Round(IN_PRC*STOR_QTY,2) IN_AMT,        Round(RTL_PRC*STOR_QTY,2) RTL_AMT,       (RTL_PRC-IN_PRC)*STOR_QTY DIFF_AMT,      decode(INVOICE_FLG,'Y','发票入库','采购入库') INVOICE   from INV_STOR_MSTR a, INV_STOR_DTL b  where STATE ='I'   and PRC_TYPE in ('1','2')   and VNDR_CDE like '{2}'||'%'   and Trunc(STOR_DT) between to_date('{0}','yyyy/mm/dd') and to_date('{1}','yyyy/mm/dd')    and a.STOR_NO=b.STOR_NO    and INVOICE_FLG like'{3}' ";
					 
			 
					// {0} and {1} take the dates, {2} the supplier pattern and {3} the invoice
					// flag, each with quotes doubled; all three queries use this order.
					strSql=string.Format(strSql,QuoteLiteral(strt_dt),QuoteLiteral(end_dt),QuoteLiteral(vndr_cde),QuoteLiteral(Invoice_flg)); 
					DataSet ds=Share.dbAccess.ExecuteDataset(CommandType.Text,strSql,"INV_STOR_DTL");
					Drug_Wl_Dtl rpt = new Drug_Wl_Dtl();
					rpt.SetDataSource(ds);
					rpt.SetParameterValue("cre_nm",Global.g_UserName); 
					rpt.SetParameterValue("hosp_nm",Omd_Class.Imd_Class._danwei);
					rpt.SetParameterValue("danwei",Omd_Class.Imd_Class._danwei+"药品往来明细帐（明细表）");
					//判断供应商
					if (vndr_cde == "%")
					{
						rpt.SetParameterValue("vndr_nm", "全部");
					}
					else
					{
						rpt.SetParameterValue("vndr_nm",Omd_Class.Omd_Class.GetVndrNm(vndr_cde));
					}
					rpt.SetParameterValue("strt_dt",strt_dt);
					rpt.SetParameterValue("end_dt",end_dt);
					crp= rpt;
				}
				//----------------------------药品往来明细帐（汇总表，包括全部分供应商）----------
				if( sRep_Id == "2")
				{
					// With the root selected, totals are grouped by supplier name and invoice
					// label; for a single supplier they are grouped by receipt number and date
					// instead.
					if (vndr_cde == "%")
					{
						// The inner query prices each line at retail and labels it 发票入库 or 采购入库
						// from INVOICE_FLG; the outer query sums those amounts per supplier and
						// label.
						strSql="select rownum id,m.* from(  select VNDR_NM,sum(RTL_AMT) RTL_AMT,INVOICE from(  select (select VNDR_NM from inv_vendor where VNDR_CDE=a.VNDR_CDE) VNDR_NM,"
							+"        (Round(RTL_PRC*STOR_QTY,2)) RTL_AMT,      decode(INVOICE_FLG,'Y','发票入库','采购入库') INVOICE"
							+"   from INV_STOR_MSTR a, INV_STOR_DTL b  where STATE ='I'   and PRC_TYPE in ('1','2')   and VNDR_CDE like '{2}'||'%'  "
							+" and Trunc(STOR_DT) between to_date('{0}','yyyy/mm/dd') and to_date('{1}','yyyy/mm/dd')  "
							+"  and a.STOR_NO=b.STOR_NO    and INVOICE_FLG like'{3}') group by VNDR_NM,INVOICE ) m";
						strSql=string.Format(strSql,QuoteLiteral(strt_dt),QuoteLiteral(end_dt),QuoteLiteral(vndr_cde),QuoteLiteral(Invoice_flg)); 
						DataSet ds=Share.dbAccess.ExecuteDataset(CommandType.Text,strSql,"INV_STOR_DTL");
						Drug_Wl_Hz1 rpt = new Drug_Wl_Hz1();
						rpt.SetDataSource(ds);
						rpt.SetParameterValue("cre_nm",Global.g_UserName); 
						rpt.SetParameterValue("hosp_nm",Omd_Class.Imd_Class._danwei);
						rpt.SetParameterValue("danwei",Omd_Class.Imd_Class._danwei+"药品往来明细帐（汇总表）");
						rpt.SetParameterValue("strt_dt",strt_dt);
						rpt.SetParameterValue("end_dt",end_dt);
						crp= rpt;
					}
					else
					{
						// INVOICE_AMT counts a line's retail amount only when INVOICE_FLG is 'Y',
						// so per receipt RTL_AMT minus INVOICE_AMT is the retail value of lines
						// without that flag.
						strSql="select rownum id,m.* from (select STOR_NO,STOR_DT,sum(RTL_AMT) RTL_AMT,sum(INVOICE_AMT) INVOICE_AMT from(   select b.STOR_NO,   to_char(STOR_DT,'yyyy/MM/dd') STOR_DT,   (Round(RTL_PRC*STOR_QTY,2)) RTL_AMT, "
							+" (case when INVOICE_FLG='Y' then Round(RTL_PRC*STOR_QTY,2) else 0 end ) INVOICE_AMT  "
							+"   from INV_STOR_MSTR a, INV_STOR_DTL b  where STATE ='I'   and PRC_TYPE in ('1','2')   and VNDR_CDE like '{2}'||'%'  "
							+" and Trunc(STOR_DT) between to_date('{0}','yyyy/mm/dd') and to_date('{1}','yyyy/mm/dd')  "
							+"  and a.STOR_NO=b.STOR_NO    and INVOICE_FLG like'{3}') group by STOR_NO,STOR_DT) m";
						strSql=string.Format(strSql,QuoteLiteral(strt_dt),QuoteLiteral(end_dt),QuoteLiteral(vndr_cde),QuoteLiteral(Invoice_flg));
						DataSet ds=Share.dbAccess.ExecuteDataset(CommandType.Text,strSql,"INV_STOR_DTL");
						Drug_Wl_Hz2 rpt = new Drug_Wl_Hz2();
						rpt.SetDataSource(ds);
						rpt.SetParameterValue("cre_nm",Global.g_UserName); 
						rpt.SetParameterValue("hosp_nm",Omd_Class.Imd_Class._danwei);
						rpt.SetParameterValue("danwei",Omd_Class.Imd_Class._danwei+"药品往来明细帐（汇总表）");
						//判断供应商
						if (vndr_cde == "%")
						{
							rpt.SetParameterValue("vndr_nm", "全部");
						}
						else
						{
							rpt.SetParameterValue("vndr_nm",Omd_Class.Omd_Class.GetVndrNm(vndr_cde));
						}
						rpt.SetParameterValue("strt_dt",strt_dt);
						rpt.SetParameterValue("end_dt",end_dt);
						crp= rpt;
					}	
					 
				}
				
				// Returns 0 even when sRep_Id matched neither branch, leaving crp null.
				return 0;
			}
			catch( Exception e ) 
			{
				// Any exception, from the query or from setting report parameters, becomes a
				// message and -1 for Search to show.
				sMess = e.Message;
				crp = null;
				return -1;
			}
		}

		//单击树
		private void tvVndor_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (tvVndor.SelectedNode.Level==-1)
				return;

			strt_dt=dtpStrt.Value.Date.ToString("yyyy/MM/dd");
			end_dt=dtpEnd.Value.Date.ToString("yyyy/MM/dd");
			string RepId="";			
			if (rbtn_1.Checked)
			{
				RepId="1";
			}
			else if(rbtn_2.Checked)
			{
				RepId="2";
			}

			// GetData reads the newly selected node's Tag, so the report follows the node just
			// clicked, with the current dates and report type.
			Search(vndr_cde,RepId);
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer's component container; the base form is
			// disposed either way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cb_rkzt = new System.Windows.Forms.ComboBox();
			this.label = new System.Windows.Forms.Label();
			this.lab_BT = new System.Windows.Forms.Label();
			this.btnSerch = new System.Windows.Forms.Button();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.dtpStrt = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.lab_Rq = new System.Windows.Forms.Label();
			this.rbtn_2 = new System.Windows.Forms.RadioButton();
			this.rbtn_1 = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.tvVndor = new System.Windows.Forms.TreeView();
			this.repView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cb_rkzt);
			this.groupBox1.Controls.Add(this.label);
			this.groupBox1.Controls.Add(this.lab_BT);
			this.groupBox1.Controls.Add(this.btnSerch);
			this.groupBox1.Controls.Add(this.dtpEnd);
			this.groupBox1.Controls.Add(this.dtpStrt);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lab_Rq);
			this.groupBox1.Controls.Add(this.rbtn_2);
			this.groupBox1.Controls.Add(this.rbtn_1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1016, 100);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查询输入";
			// 
			// cb_rkzt
			// 
			this.cb_rkzt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_rkzt.FormattingEnabled = true;
			this.cb_rkzt.Items.AddRange(new object[] {
															"采购入库",
															"发票入库"});
			this.cb_rkzt.Location = new System.Drawing.Point(729, 60);
			this.cb_rkzt.Name = "cb_rkzt";
			this.cb_rkzt.Size = new System.Drawing.Size(104, 20);
			this.cb_rkzt.TabIndex = 29;
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point(646, 63);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(77, 12);
			this.label.TabIndex = 28;
			this.label.Text = "药品入库状态";
			// 
			// lab_BT
			// 
			this.lab_BT.AutoSize = true;
			this.lab_BT.Font = new System.Drawing.Font("楷体_GB2312", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lab_BT.Location = new System.Drawing.Point(355, 17);
			this.lab_BT.Name = "lab_BT";
			this.lab_BT.Size = new System.Drawing.Size(309, 21);
			this.lab_BT.TabIndex = 27;
			this.lab_BT.Text = "raldetro药品明细账";
			// 
			// btnSerch
			// 
			this.btnSerch.Location = new System.Drawing.Point(923, 59);
			this.btnSerch.Name = "btnSerch";
			this.btnSerch.Size = new System.Drawing.Size(54, 23);
			this.btnSerch.TabIndex = 26;
			this.btnSerch.Text = "搜索";
			this.btnSerch.UseVisualStyleBackColor = true;
			this.btnSerch.Click += new System.EventHandler(this.btnSerch_Click);
			// 
			// dtpEnd
			// 
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEnd.Location = new System.Drawing.Point(511, 59);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(108, 21);
			this.dtpEnd.TabIndex = 25;
			// 
			// dtpStrt
			// 
			this.dtpStrt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStrt.Location = new System.Drawing.Point(372, 59);
			this.dtpStrt.Name = "dtpStrt";
			this.dtpStrt.Size = new System.Drawing.Size(108, 21);
			this.dtpStrt.TabIndex = 24;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(486, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "至";
			// 
			// lab_Rq
			// 
			this.lab_Rq.AutoSize = true;
			this.lab_Rq.Location = new System.Drawing.Point(313, 63);
			this.lab_Rq.Name = "lab_Rq";
			this.lab_Rq.Size = new System.Drawing.Size(53, 12);
			this.lab_Rq.TabIndex = 2;
			this.lab_Rq.Text = "购入日期";
			// 
			// rbtn_2
			// 
			this.rbtn_2.AutoSize = true;
			this.rbtn_2.Location = new System.Drawing.Point(162, 60);
			this.rbtn_2.Name = "rbtn_2";
			this.rbtn_2.Size = new System.Drawing.Size(107, 16);
			this.rbtn_2.TabIndex = 1;
			this.rbtn_2.Text = "药品往来汇总帐";
			this.rbtn_2.UseVisualStyleBackColor = true;
			// 
			// rbtn_1
			// 
			this.rbtn_1.AutoSize = true;
			this.rbtn_1.Checked = true;
			this.rbtn_1.Location = new System.Drawing.Point(48, 60);
			this.rbtn_1.Name = "rbtn_1";
			this.rbtn_1.Size = new System.Drawing.Size(107, 16);
			this.rbtn_1.TabIndex = 0;
			this.rbtn_1.TabStop = true;
			this.rbtn_1.Text = "药品往来明细账";
			this.rbtn_1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnExit);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 604);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1016, 54);
			this.panel1.TabIndex = 7;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnExit.Location = new System.Drawing.Point(923, 19);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(64, 23);
			this.btnExit.TabIndex = 10;
			this.btnExit.Text = "离开";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// tvVndor
			// 
			this.tvVndor.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvVndor.Location = new System.Drawing.Point(0, 100);
			this.tvVndor.Name = "tvVndor";
			this.tvVndor.Size = new System.Drawing.Size(245, 504);
			this.tvVndor.TabIndex = 8;
			this.tvVndor.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvVndor_AfterSelect);
			// 
			// repView
			// 
			this.repView.ActiveViewIndex = -1;
			this.repView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.repView.DisplayGroupTree = false;
			this.repView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.repView.Location = new System.Drawing.Point(245, 100);
			this.repView.Name = "repView";
			this.repView.SelectionFormula = "";
			this.repView.Size = new System.Drawing.Size(771, 504);
			this.repView.TabIndex = 9;
			this.repView.ViewTimeSelectionFormula = "";
			// 
			// Drug_Wl_Mxz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 658);
			this.Controls.Add(this.repView);
			this.Controls.Add(this.tvVndor);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Name = "Drug_Wl_Mxz";
			this.Text = "药品往来明细账";
			this.Load += new System.EventHandler(this.Drug_Wl_Mxz_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
