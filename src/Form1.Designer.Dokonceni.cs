/*
 * Finishes setting up the main form's designer layout: the last grid image columns, the timers,
 * the owner-drawn tooltip and the top-level controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using FTD2XX_NET;
using PocketHome2.Properties;
using Microsoft.Win32;
using phport;

namespace PocketHome2
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Layout is resumed and EndInit is called only after every property is set, so controls
		/// lay out with their final values.
		/// </summary>
		private void InitializeComponentPart10()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PocketHome2.Form1));
			this.dataGridViewImageColumn82.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn83.FillWeight = ((float)(66.25823));
			resources.ApplyResources(this.dataGridViewImageColumn83, "dataGridViewImageColumn83");
			this.dataGridViewImageColumn83.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn83.Image")));
			this.dataGridViewImageColumn83.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn83.Name = "dataGridViewImageColumn83";
			this.dataGridViewImageColumn83.ReadOnly = true;
			this.dataGridViewImageColumn83.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn83.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn84.FillWeight = ((float)(69.12145));
			resources.ApplyResources(this.dataGridViewImageColumn84, "dataGridViewImageColumn84");
			this.dataGridViewImageColumn84.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn84.Image")));
			this.dataGridViewImageColumn84.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn84.Name = "dataGridViewImageColumn84";
			this.dataGridViewImageColumn84.ReadOnly = true;
			this.dataGridViewImageColumn84.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn85.FillWeight = ((float)(66.25823));
			resources.ApplyResources(this.dataGridViewImageColumn85, "dataGridViewImageColumn85");
			this.dataGridViewImageColumn85.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn85.Image")));
			this.dataGridViewImageColumn85.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn85.Name = "dataGridViewImageColumn85";
			this.dataGridViewImageColumn85.ReadOnly = true;
			this.dataGridViewImageColumn85.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn85.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn86.FillWeight = ((float)(69.12145));
			resources.ApplyResources(this.dataGridViewImageColumn86, "dataGridViewImageColumn86");
			this.dataGridViewImageColumn86.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn86.Image")));
			this.dataGridViewImageColumn86.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn86.Name = "dataGridViewImageColumn86";
			this.dataGridViewImageColumn86.ReadOnly = true;
			this.dataGridViewImageColumn86.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn86.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn87.FillWeight = ((float)(66.25823));
			resources.ApplyResources(this.dataGridViewImageColumn87, "dataGridViewImageColumn87");
			this.dataGridViewImageColumn87.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn87.Image")));
			this.dataGridViewImageColumn87.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn87.Name = "dataGridViewImageColumn87";
			this.dataGridViewImageColumn87.ReadOnly = true;
			this.dataGridViewImageColumn87.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn87.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewImageColumn88.FillWeight = ((float)(69.12145));
			resources.ApplyResources(this.dataGridViewImageColumn88, "dataGridViewImageColumn88");
			this.dataGridViewImageColumn88.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn88.Image")));
			this.dataGridViewImageColumn88.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn88.Name = "dataGridViewImageColumn88";
			this.dataGridViewImageColumn88.ReadOnly = true;
			this.dataGridViewImageColumn88.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn88.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			// timer7
			//
			this.timer7.Interval = 1000;
			this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
			//
			// toolTip1
			//
			this.toolTip1.AutoPopDelay = 80000;
			this.toolTip1.InitialDelay = 200;
			this.toolTip1.OwnerDraw = true;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.tt_Popup);
			this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.tt_Draw);
			//
			// timer10
			//
			this.timer10.Interval = 200;
			this.timer10.Tick += new System.EventHandler(this.timer10_Tick);
			//
			// timer11
			//
			this.timer11.Interval = 20;
			this.timer11.Tick += new System.EventHandler(this.timer11_Tick);
			//
			// timer8
			//
			this.timer8.Interval = 500;
			this.timer8.Tick += new System.EventHandler(this.timer8_Tick);
			//
			// timer9
			//
			this.timer9.Interval = 500;
			this.timer9.Tick += new System.EventHandler(this.timer9_Tick);
			//
			// $this
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStrip3);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.statusStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.pDetail.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.ppDSkupina.ResumeLayout(false);
			this.ppDSkupina.PerformLayout();
			this.ppDVseSB.ResumeLayout(false);
			this.ppDVseSB.PerformLayout();
			this.panel39.ResumeLayout(false);
			this.panel39.PerformLayout();
			this.panel38.ResumeLayout(false);
			this.panel38.PerformLayout();
			this.ppDVsechny.ResumeLayout(false);
			this.ppDVsechny.PerformLayout();
			this.ppDPozadovanaTeplotaTUV.ResumeLayout(false);
			this.ppDPozadovanaTeplotaTUV.PerformLayout();
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.ppDCas.ResumeLayout(false);
			this.ppDCas.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbDPrvek)).EndInit();
			this.pDZavisly.ResumeLayout(false);
			this.pDZavisly1.ResumeLayout(false);
			this.pDZavisly2.ResumeLayout(false);
			this.pDPrior.ResumeLayout(false);
			this.pDPrior1.ResumeLayout(false);
			this.pDPrior2.ResumeLayout(false);
			this.pDAutoManu.ResumeLayout(false);
			this.pDAutoManu1.ResumeLayout(false);
			this.pDAutoManu2.ResumeLayout(false);
			this.pDOnOff.ResumeLayout(false);
			this.pDOnOff1.ResumeLayout(false);
			this.pDOnOff2.ResumeLayout(false);
			this.ppDPozadovanaTeplota.ResumeLayout(false);
			this.ppDPozadovanaTeplota.PerformLayout();
			this.pDTUV.ResumeLayout(false);
			this.pDTUV.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbDZapnuto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDSignal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDBaterie)).EndInit();
			this.pProgramEdit.ResumeLayout(false);
			this.pProgramEdit.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tpVse.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaVse)).EndInit();
			this.tpPK.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaPK)).EndInit();
			this.tpHD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaHD)).EndInit();
			this.tpTS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaZ)).EndInit();
			this.tpHT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaHT)).EndInit();
			this.tpBP1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaP1)).EndInit();
			this.tpBP7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaBP7)).EndInit();
			this.tpBSP.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaBSP)).EndInit();
			this.tpBHD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaBHD)).EndInit();
			this.tpBHT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaBHT)).EndInit();
			this.tpWS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaWS)).EndInit();
			this.tpHC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaHC)).EndInit();
			this.tpET7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaET7)).EndInit();
			this.tpSB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaSB)).EndInit();
			this.tpDK.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabulkaDK)).EndInit();
			this.pNastaveni.ResumeLayout(false);
			this.tcNastaveni.ResumeLayout(false);
			this.zakladniNastaveni.ResumeLayout(false);
			this.zakladniNastaveni.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.poKolikaMinutachLog)).EndInit();
			this.NodeK1.ResumeLayout(false);
			this.NodeK1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.NodeK2.ResumeLayout(false);
			this.NodeK2.PerformLayout();
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.konstTeplLetRez)).EndInit();
			this.NodeK3.ResumeLayout(false);
			this.pRegulace.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.pPIregulace.ResumeLayout(false);
			this.pPIregulace.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.pHystereze.ResumeLayout(false);
			this.pHystereze.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.NodeK31.ResumeLayout(false);
			this.pOpenTherm.ResumeLayout(false);
			this.pOpenTherm.PerformLayout();
			this.ppAutoPosun.ResumeLayout(false);
			this.ppAutoPosun.PerformLayout();
			this.panel27.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.konstKC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.konstUI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.konstKP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.konstUX)).EndInit();
			this.NodeK4.ResumeLayout(false);
			this.NodeK4.PerformLayout();
			this.NodeK41.ResumeLayout(false);
			this.NodeK41.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.gbPHweb.ResumeLayout(false);
			this.gbPHweb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.konst11TeplotaCidla)).EndInit();
			this.NodeK42.ResumeLayout(false);
			this.NodeK42.PerformLayout();
			this.panel23.ResumeLayout(false);
			this.NodeK5.ResumeLayout(false);
			this.NodeK5.PerformLayout();
			this.NodeK6.ResumeLayout(false);
			this.NodeK6.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.NodeK61.ResumeLayout(false);
			this.NodeK61.PerformLayout();
			this.panel22.ResumeLayout(false);
			this.NodeK7.ResumeLayout(false);
			this.NodeK7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPrvky)).EndInit();
			this.NodeK8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSkupiny)).EndInit();
			this.pPudorys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pudorys)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.tabPage11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
			this.tabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
			this.tabPage6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
			this.tabPage7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).EndInit();
			this.tabPage12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).EndInit();
			this.tabPage13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
			this.tabPage14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).EndInit();
			this.tabPage15.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).EndInit();
			this.tabPage16.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).EndInit();
			this.tabPage17.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).EndInit();
			this.tabPage18.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).EndInit();
			this.panel33.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
