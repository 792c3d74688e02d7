/*
 * Sets up the window layout for the main form's detail panel and device grids.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridViewTextBoxColumn229 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn107 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn108 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn230 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn231 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn232 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn233 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn234 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView8 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn235 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn236 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn237 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn238 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn239 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn240 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn109 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn110 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn241 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn242 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn243 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn244 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn245 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn246 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn247 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn248 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn249 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn250 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn251 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn111 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn112 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn252 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn253 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn254 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn255 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn256 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridView10 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn257 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn258 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn259 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn260 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn261 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn262 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn113 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn114 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn263 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn264 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn265 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn266 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn267 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dataGridView11 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn268 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn269 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn270 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn271 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn272 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn273 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn115 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn116 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn274 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn275 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn276 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn277 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn278 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dataGridView12 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn279 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn280 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn281 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn282 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn283 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn284 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn117 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn118 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn285 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn286 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn287 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn288 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn289 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.dataGridView13 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn290 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn291 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn292 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn293 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn294 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn295 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn119 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn120 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn296 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn297 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn298 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn299 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn300 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.dataGridView14 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn301 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn302 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn303 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn304 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn305 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn306 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn121 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn122 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn307 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn308 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn309 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn310 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn311 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.dataGridView15 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn312 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn313 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn314 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn315 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn316 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn317 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn123 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn124 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn318 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn319 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn320 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn321 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn322 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.dataGridView16 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn323 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn324 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn325 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn326 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn327 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn328 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn125 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn126 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn329 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn330 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn331 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn127 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn332 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn333 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn334 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.dataGridView17 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn335 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn336 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn337 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn338 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn339 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn340 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn128 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn129 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn341 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn342 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn343 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn344 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn345 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label101 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label102 = new System.Windows.Forms.Label();
            this.ttTeplota = new System.Windows.Forms.ToolTip(this.components);
            this.ttDelitko = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewImageColumn23 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn24 = new System.Windows.Forms.DataGridViewImageColumn();
            this.fbVyberAdresar = new System.Windows.Forms.FolderBrowserDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewImageColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn14 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn15 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn16 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn17 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn18 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn19 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn20 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn29 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn30 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dioda = new System.Windows.Forms.ToolStripStatusLabel();
            this.dataGridViewImageColumn21 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn22 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn31 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn32 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn33 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn34 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn35 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn36 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn37 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn38 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn39 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn40 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn41 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn42 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn43 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn44 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn45 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn46 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn47 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn48 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn49 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn50 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn51 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn52 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn53 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn54 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn55 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn56 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn57 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn58 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn59 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn60 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn61 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn62 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn63 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn64 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn65 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn66 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn67 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn68 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn69 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn70 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn71 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn72 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn73 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn74 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn75 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn76 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn77 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn78 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn79 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn80 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn81 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn82 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn83 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn84 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn85 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn86 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn87 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn88 = new System.Windows.Forms.DataGridViewImageColumn();
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer10 = new System.Windows.Forms.Timer(this.components);
            this.timer11 = new System.Windows.Forms.Timer(this.components);
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pDetail.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.ppDSkupina.SuspendLayout();
            this.ppDVseSB.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel38.SuspendLayout();
            this.ppDVsechny.SuspendLayout();
            this.ppDPozadovanaTeplotaTUV.SuspendLayout();
            this.panel17.SuspendLayout();
            this.ppDCas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDPrvek)).BeginInit();
            this.pDZavisly.SuspendLayout();
            this.pDZavisly1.SuspendLayout();
            this.pDZavisly2.SuspendLayout();
            this.pDPrior.SuspendLayout();
            this.pDPrior1.SuspendLayout();
            this.pDPrior2.SuspendLayout();
            this.pDAutoManu.SuspendLayout();
            this.pDAutoManu1.SuspendLayout();
            this.pDAutoManu2.SuspendLayout();
            this.pDOnOff.SuspendLayout();
            this.pDOnOff1.SuspendLayout();
            this.pDOnOff2.SuspendLayout();
            this.ppDPozadovanaTeplota.SuspendLayout();
            this.pDTUV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDZapnuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDBaterie)).BeginInit();
            this.pProgramEdit.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpVse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVse)).BeginInit();
            this.tpPK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaPK)).BeginInit();
            this.tpHD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaHD)).BeginInit();
            this.tpTS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaZ)).BeginInit();
            this.tpHT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaHT)).BeginInit();
            this.tpBP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaP1)).BeginInit();
            this.tpBP7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaBP7)).BeginInit();
            this.tpBSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaBSP)).BeginInit();
            this.tpBHD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaBHD)).BeginInit();
            this.tpBHT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaBHT)).BeginInit();
            this.tpWS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaWS)).BeginInit();
            this.tpHC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaHC)).BeginInit();
            this.tpET7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaET7)).BeginInit();
            this.tpSB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaSB)).BeginInit();
            this.tpDK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaDK)).BeginInit();
            this.pNastaveni.SuspendLayout();
            this.tcNastaveni.SuspendLayout();
            this.zakladniNastaveni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poKolikaMinutachLog)).BeginInit();
            this.NodeK1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.NodeK2.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstTeplLetRez)).BeginInit();
            this.NodeK3.SuspendLayout();
            this.pRegulace.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pPIregulace.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.pHystereze.SuspendLayout();
            this.panel6.SuspendLayout();
            this.NodeK31.SuspendLayout();
            this.pOpenTherm.SuspendLayout();
            this.ppAutoPosun.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konstKC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstUI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstKP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konstUX)).BeginInit();
            this.NodeK4.SuspendLayout();
            this.NodeK41.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbPHweb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.konst11TeplotaCidla)).BeginInit();
            this.NodeK42.SuspendLayout();
            this.panel23.SuspendLayout();
            this.NodeK5.SuspendLayout();
            this.NodeK6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.NodeK61.SuspendLayout();
            this.panel22.SuspendLayout();
            this.NodeK7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrvky)).BeginInit();
            this.NodeK8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkupiny)).BeginInit();
            this.pPudorys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pudorys)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).BeginInit();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).BeginInit();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).BeginInit();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).BeginInit();
            this.panel33.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.stromProgramy);
            this.splitContainer1.Panel1.Controls.Add(this.stromNastaveni);
            this.splitContainer1.Panel1.Controls.Add(this.strom);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pDetail);
            this.splitContainer1.Panel2.Controls.Add(this.pProgramEdit);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.pProgramy);
            this.splitContainer1.Panel2.Controls.Add(this.pNastaveni);
            this.splitContainer1.Panel2.Controls.Add(this.pPudorys);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // stromProgramy
            // 
            resources.ApplyResources(this.stromProgramy, "stromProgramy");
            this.stromProgramy.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.stromProgramy.ForeColor = System.Drawing.Color.White;
            this.stromProgramy.HideSelection = false;
            this.stromProgramy.ItemHeight = 22;
            this.stromProgramy.Name = "stromProgramy";
            this.stromProgramy.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromProgramy.Nodes")))});
            this.stromProgramy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.stromProgramy_AfterSelect);
            this.stromProgramy.Leave += new System.EventHandler(this.stromProgramy_Leave);
            this.stromProgramy.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.stromProgramy_BeforeSelect);
            // 
            // stromNastaveni
            // 
            resources.ApplyResources(this.stromNastaveni, "stromNastaveni");
            this.stromNastaveni.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.stromNastaveni.ForeColor = System.Drawing.Color.White;
            this.stromNastaveni.HideSelection = false;
            this.stromNastaveni.ItemHeight = 25;
            this.stromNastaveni.Name = "stromNastaveni";
            this.stromNastaveni.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes3"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes4"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes5"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes6"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes7"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes8"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes9"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes10"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("stromNastaveni.Nodes11")))});
            this.stromNastaveni.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.stromNastaveni_AfterSelect);
            // 
            // strom
            // 
            this.strom.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(this.strom, "strom");
            this.strom.ForeColor = System.Drawing.Color.White;
            this.strom.ItemHeight = 25;
            this.strom.LineColor = System.Drawing.Color.White;
            this.strom.Name = "strom";
            this.strom.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("strom.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("strom.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("strom.Nodes2")))});
            this.strom.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.strom_NodeMouseDoubleClick);
            this.strom.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.strom_AfterLabelEdit);
            this.strom.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.strom_AfterSelect);
            this.strom.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.strom_NodeMouseClick);
            // 
            // pDetail
            // 
            resources.ApplyResources(this.pDetail, "pDetail");
            this.pDetail.Controls.Add(this.splitContainer2);
            this.pDetail.Name = "pDetail";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.btTestRele);
            this.splitContainer2.Panel1.Controls.Add(this.btOffSB);
            this.splitContainer2.Panel1.Controls.Add(this.ppDSkupina);
            this.splitContainer2.Panel1.Controls.Add(this.ppDVseSB);
            this.splitContainer2.Panel1.Controls.Add(this.ppDPozadovanaTeplotaTUV);
            this.splitContainer2.Panel1.Controls.Add(this.panel17);
            this.splitContainer2.Panel1.Controls.Add(this.pDProgram);
            this.splitContainer2.Panel1.Controls.Add(this.ppDCas);
            this.splitContainer2.Panel1.Controls.Add(this.pbDPrvek);
            this.splitContainer2.Panel1.Controls.Add(this.label81);
            this.splitContainer2.Panel1.Controls.Add(this.lDProgram);
            this.splitContainer2.Panel1.Controls.Add(this.cbDProgram);
            this.splitContainer2.Panel1.Controls.Add(this.pDZavisly);
            this.splitContainer2.Panel1.Controls.Add(this.pDPrior);
            this.splitContainer2.Panel1.Controls.Add(this.pDAutoManu);
            this.splitContainer2.Panel1.Controls.Add(this.pDOnOff);
            this.splitContainer2.Panel1.Controls.Add(this.ppDPozadovanaTeplota);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.lDStavDK);
            this.splitContainer2.Panel2.Controls.Add(this.lDJeCentralni);
            this.splitContainer2.Panel2.Controls.Add(this.lDprocentoOtevreniNapis);
            this.splitContainer2.Panel2.Controls.Add(this.lDAktualniTeplotaNadpis);
            this.splitContainer2.Panel2.Controls.Add(this.lDProcentoOtevreni);
            this.splitContainer2.Panel2.Controls.Add(this.lDAktualniTeplota);
            this.splitContainer2.Panel2.Controls.Add(this.pDTUV);
            this.splitContainer2.Panel2.Controls.Add(this.lDZapnutoCislo);
            this.splitContainer2.Panel2.Controls.Add(this.pbDZapnuto);
            this.splitContainer2.Panel2.Controls.Add(this.lDZapnuto);
            this.splitContainer2.Panel2.Controls.Add(this.pbDSignal);
            this.splitContainer2.Panel2.Controls.Add(this.pbDBaterie);
            this.splitContainer2.Panel2.Controls.Add(this.lDSignal);
            this.splitContainer2.Panel2.Controls.Add(this.lDBaterie);
            this.splitContainer2.Panel2.Controls.Add(this.label80);
            this.splitContainer2.Panel2.Controls.Add(this.lDStavCentral);
            // 
            // btTestRele
            // 
            this.btTestRele.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            resources.ApplyResources(this.btTestRele, "btTestRele");
            this.btTestRele.ForeColor = System.Drawing.Color.White;
            this.btTestRele.Name = "btTestRele";
            this.btTestRele.UseVisualStyleBackColor = false;
            this.btTestRele.Click += new System.EventHandler(this.btTestRele_Click);
            // 
            // btOffSB
            // 
            this.btOffSB.BackColor = System.Drawing.Color.FromArgb(38, 38, 38);
            resources.ApplyResources(this.btOffSB, "btOffSB");
            this.btOffSB.ForeColor = System.Drawing.Color.White;
            this.btOffSB.Name = "btOffSB";
            this.btOffSB.UseVisualStyleBackColor = false;
            this.btOffSB.Click += new System.EventHandler(this.btOffSB_Click);
            // 
            // ppDSkupina
            // 
            this.ppDSkupina.Controls.Add(this.cbDSkupina);
            this.ppDSkupina.Controls.Add(this.label103);
            resources.ApplyResources(this.ppDSkupina, "ppDSkupina");
            this.ppDSkupina.Name = "ppDSkupina";
            // 
            // cbDSkupina
            // 
            this.cbDSkupina.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.cbDSkupina, "cbDSkupina");
            this.cbDSkupina.ForeColor = System.Drawing.Color.LightGray;
            this.cbDSkupina.FormattingEnabled = true;
            this.cbDSkupina.Name = "cbDSkupina";
            this.cbDSkupina.SelectedIndexChanged += new System.EventHandler(this.cbDSkupina_SelectedIndexChanged);
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.ForeColor = System.Drawing.Color.LightGray;
            this.label103.Name = "label103";
            // 
            // ppDVseSB
            // 
            this.ppDVseSB.Controls.Add(this.lDSpinanaSkupina);
            this.ppDVseSB.Controls.Add(this.cbDSpinanaSkupina);
            this.ppDVseSB.Controls.Add(this.panel39);
            this.ppDVseSB.Controls.Add(this.label105);
            this.ppDVseSB.Controls.Add(this.panel38);
            this.ppDVseSB.Controls.Add(this.ppDVsechny);
            resources.ApplyResources(this.ppDVseSB, "ppDVseSB");
            this.ppDVseSB.Name = "ppDVseSB";
            // 
            // lDSpinanaSkupina
            // 
            resources.ApplyResources(this.lDSpinanaSkupina, "lDSpinanaSkupina");
            this.lDSpinanaSkupina.ForeColor = System.Drawing.Color.LightGray;
            this.lDSpinanaSkupina.Name = "lDSpinanaSkupina";
            // 
            // cbDSpinanaSkupina
            // 
            this.cbDSpinanaSkupina.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.cbDSpinanaSkupina, "cbDSpinanaSkupina");
            this.cbDSpinanaSkupina.ForeColor = System.Drawing.Color.LightGray;
            this.cbDSpinanaSkupina.FormattingEnabled = true;
            this.cbDSpinanaSkupina.Name = "cbDSpinanaSkupina";
            this.cbDSpinanaSkupina.SelectedIndexChanged += new System.EventHandler(this.cbDSpinanaSkupina_SelectedIndexChanged);
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.label106);
            this.panel39.Controls.Add(this.bDVsechny3);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.ForeColor = System.Drawing.Color.LightGray;
            this.label106.Name = "label106";
            // 
            // bDVsechny3
            // 
            resources.ApplyResources(this.bDVsechny3, "bDVsechny3");
            this.bDVsechny3.ImageList = this.ilCheckbox;
            this.bDVsechny3.Name = "bDVsechny3";
            this.bDVsechny3.UseVisualStyleBackColor = true;
            this.bDVsechny3.Click += new System.EventHandler(this.bDVsechny3_Click);
            // 
            // ilCheckbox
            // 
            this.ilCheckbox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCheckbox.ImageStream")));
            this.ilCheckbox.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCheckbox.Images.SetKeyName(0, "nefajfka.png");
            this.ilCheckbox.Images.SetKeyName(1, "fajfka.png");
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.ForeColor = System.Drawing.Color.LightGray;
            this.label105.Name = "label105";
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.label104);
            this.panel38.Controls.Add(this.bDVsechny2);
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.ForeColor = System.Drawing.Color.LightGray;
            this.label104.Name = "label104";
            // 
            // bDVsechny2
            // 
            resources.ApplyResources(this.bDVsechny2, "bDVsechny2");
            this.bDVsechny2.ImageList = this.ilCheckbox;
            this.bDVsechny2.Name = "bDVsechny2";
            this.bDVsechny2.UseVisualStyleBackColor = true;
            this.bDVsechny2.Click += new System.EventHandler(this.bDVsechny2_Click);
            // 
            // ppDVsechny
            // 
            this.ppDVsechny.Controls.Add(this.label32);
            this.ppDVsechny.Controls.Add(this.bDVsechny);
            resources.ApplyResources(this.ppDVsechny, "ppDVsechny");
            this.ppDVsechny.Name = "ppDVsechny";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.LightGray;
            this.label32.Name = "label32";
            // 
            // bDVsechny
            // 
            resources.ApplyResources(this.bDVsechny, "bDVsechny");
            this.bDVsechny.ImageList = this.ilCheckbox;
            this.bDVsechny.Name = "bDVsechny";
            this.bDVsechny.UseVisualStyleBackColor = true;
            this.bDVsechny.Click += new System.EventHandler(this.bDVsechny_Click);
            // 
            // ppDPozadovanaTeplotaTUV
            // 
            this.ppDPozadovanaTeplotaTUV.Controls.Add(this.pDPozadovanaTeplotaTUV);
            this.ppDPozadovanaTeplotaTUV.Controls.Add(this.label88);
            this.ppDPozadovanaTeplotaTUV.Controls.Add(this.lDPozadovanaTeplotaTUV);
            this.ppDPozadovanaTeplotaTUV.Controls.Add(this.psDPozadovanaTeplotaTUV);
            this.ppDPozadovanaTeplotaTUV.Controls.Add(this.phDPozadovanaTeplotaTUV);
            resources.ApplyResources(this.ppDPozadovanaTeplotaTUV, "ppDPozadovanaTeplotaTUV");
            this.ppDPozadovanaTeplotaTUV.Name = "ppDPozadovanaTeplotaTUV";
            // 
            // pDPozadovanaTeplotaTUV
            // 
            this.pDPozadovanaTeplotaTUV.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pDPozadovanaTeplotaTUV, "pDPozadovanaTeplotaTUV");
            this.pDPozadovanaTeplotaTUV.Name = "pDPozadovanaTeplotaTUV";
            this.pDPozadovanaTeplotaTUV.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pDPozadovanaTeplotaTUV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pDPozadovanaTeplotaTUV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.ForeColor = System.Drawing.Color.LightGray;
            this.label88.Name = "label88";
            // 
            // lDPozadovanaTeplotaTUV
            // 
            resources.ApplyResources(this.lDPozadovanaTeplotaTUV, "lDPozadovanaTeplotaTUV");
            this.lDPozadovanaTeplotaTUV.ForeColor = System.Drawing.Color.LightGray;
            this.lDPozadovanaTeplotaTUV.Name = "lDPozadovanaTeplotaTUV";
            // 
            // psDPozadovanaTeplotaTUV
            // 
            this.psDPozadovanaTeplotaTUV.BackColor = System.Drawing.Color.DarkGray;
            this.psDPozadovanaTeplotaTUV.BackgroundImage = global::PocketHome2.Properties.Resources.teplota200;
            resources.ApplyResources(this.psDPozadovanaTeplotaTUV, "psDPozadovanaTeplotaTUV");
            this.psDPozadovanaTeplotaTUV.Name = "psDPozadovanaTeplotaTUV";
            // 
            // phDPozadovanaTeplotaTUV
            // 
            this.phDPozadovanaTeplotaTUV.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phDPozadovanaTeplotaTUV, "phDPozadovanaTeplotaTUV");
            this.phDPozadovanaTeplotaTUV.Name = "phDPozadovanaTeplotaTUV";
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel17.Controls.Add(this.lDNazevPrvku);
            this.panel17.Name = "panel17";
            // 
            // lDNazevPrvku
            // 
            resources.ApplyResources(this.lDNazevPrvku, "lDNazevPrvku");
            this.lDNazevPrvku.ForeColor = System.Drawing.Color.Black;
            this.lDNazevPrvku.Name = "lDNazevPrvku";
            // 
            // pDProgram
            // 
            this.pDProgram.BackColor = System.Drawing.Color.Black;
            this.pDProgram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pDProgram, "pDProgram");
            this.pDProgram.Name = "pDProgram";
            this.pDProgram.Paint += new System.Windows.Forms.PaintEventHandler(this.pDProgram_Paint);
            this.pDProgram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpustEditaciProgramu);
            // 
            // ppDCas
            // 
            this.ppDCas.Controls.Add(this.pDCas);
            this.ppDCas.Controls.Add(this.label73);
            this.ppDCas.Controls.Add(this.lDCas);
            this.ppDCas.Controls.Add(this.psDCas);
            this.ppDCas.Controls.Add(this.phDCas);
            resources.ApplyResources(this.ppDCas, "ppDCas");
            this.ppDCas.Name = "ppDCas";
            // 
            // pDCas
            // 
            this.pDCas.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pDCas, "pDCas");
            this.pDCas.Name = "pDCas";
            this.pDCas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pDCas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pDCas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.ForeColor = System.Drawing.Color.LightGray;
            this.label73.Name = "label73";
            // 
            // lDCas
            // 
            resources.ApplyResources(this.lDCas, "lDCas");
            this.lDCas.ForeColor = System.Drawing.Color.LightGray;
            this.lDCas.Name = "lDCas";
            // 
            // psDCas
            // 
            this.psDCas.BackColor = System.Drawing.Color.DarkGray;
            this.psDCas.BackgroundImage = global::PocketHome2.Properties.Resources.cas200;
            resources.ApplyResources(this.psDCas, "psDCas");
            this.psDCas.Name = "psDCas";
            // 
            // phDCas
            // 
            this.phDCas.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phDCas, "phDCas");
            this.phDCas.Name = "phDCas";
            // 
            // pbDPrvek
            // 
            resources.ApplyResources(this.pbDPrvek, "pbDPrvek");
            this.pbDPrvek.Name = "pbDPrvek";
            this.pbDPrvek.TabStop = false;
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.ForeColor = System.Drawing.Color.LightGray;
            this.label81.Name = "label81";
            // 
            // lDProgram
            // 
            resources.ApplyResources(this.lDProgram, "lDProgram");
            this.lDProgram.ForeColor = System.Drawing.Color.LightGray;
            this.lDProgram.Name = "lDProgram";
            // 
            // cbDProgram
            // 
            this.cbDProgram.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.cbDProgram, "cbDProgram");
            this.cbDProgram.ForeColor = System.Drawing.Color.LightGray;
            this.cbDProgram.FormattingEnabled = true;
            this.cbDProgram.Name = "cbDProgram";
            this.cbDProgram.SelectedIndexChanged += new System.EventHandler(this.cbDProgram_SelectedIndexChanged);
            this.cbDProgram.Enter += new System.EventHandler(this.cbDProgram_Enter);
            this.cbDProgram.Validated += new System.EventHandler(this.cbDProgram_Validated);
            // 
            // pDZavisly
            // 
            this.pDZavisly.Controls.Add(this.pDZavisly1);
            this.pDZavisly.Controls.Add(this.pDZavisly2);
            resources.ApplyResources(this.pDZavisly, "pDZavisly");
            this.pDZavisly.Name = "pDZavisly";
            // 
            // pDZavisly1
            // 
            this.pDZavisly1.BackColor = System.Drawing.Color.LightGray;
            this.pDZavisly1.Controls.Add(this.lDZavisly1);
            this.pDZavisly1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pDZavisly1, "pDZavisly1");
            this.pDZavisly1.Name = "pDZavisly1";
            // 
            // lDZavisly1
            // 
            this.lDZavisly1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDZavisly1, "lDZavisly1");
            this.lDZavisly1.Name = "lDZavisly1";
            this.lDZavisly1.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDZavisly2
            // 
            this.pDZavisly2.BackColor = System.Drawing.Color.Black;
            this.pDZavisly2.Controls.Add(this.lDZavisly2);
            resources.ApplyResources(this.pDZavisly2, "pDZavisly2");
            this.pDZavisly2.Name = "pDZavisly2";
            // 
            // lDZavisly2
            // 
            this.lDZavisly2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDZavisly2, "lDZavisly2");
            this.lDZavisly2.ForeColor = System.Drawing.Color.LightGray;
            this.lDZavisly2.Name = "lDZavisly2";
            this.lDZavisly2.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDPrior
            // 
            this.pDPrior.Controls.Add(this.pDPrior1);
            this.pDPrior.Controls.Add(this.pDPrior2);
            resources.ApplyResources(this.pDPrior, "pDPrior");
            this.pDPrior.Name = "pDPrior";
            // 
            // pDPrior1
            // 
            this.pDPrior1.BackColor = System.Drawing.Color.LightGray;
            this.pDPrior1.Controls.Add(this.lDPrior1);
            this.pDPrior1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pDPrior1, "pDPrior1");
            this.pDPrior1.Name = "pDPrior1";
            // 
            // lDPrior1
            // 
            this.lDPrior1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDPrior1, "lDPrior1");
            this.lDPrior1.Name = "lDPrior1";
            this.lDPrior1.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDPrior2
            // 
            this.pDPrior2.BackColor = System.Drawing.Color.Black;
            this.pDPrior2.Controls.Add(this.lDPrior2);
            resources.ApplyResources(this.pDPrior2, "pDPrior2");
            this.pDPrior2.Name = "pDPrior2";
            // 
            // lDPrior2
            // 
            this.lDPrior2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDPrior2, "lDPrior2");
            this.lDPrior2.ForeColor = System.Drawing.Color.LightGray;
            this.lDPrior2.Name = "lDPrior2";
            this.lDPrior2.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDAutoManu
            // 
            this.pDAutoManu.Controls.Add(this.pDAutoManu1);
            this.pDAutoManu.Controls.Add(this.pDAutoManu2);
            resources.ApplyResources(this.pDAutoManu, "pDAutoManu");
            this.pDAutoManu.Name = "pDAutoManu";
            // 
            // pDAutoManu1
            // 
            this.pDAutoManu1.BackColor = System.Drawing.Color.LightGray;
            this.pDAutoManu1.Controls.Add(this.lDAutoManu1);
            this.pDAutoManu1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pDAutoManu1, "pDAutoManu1");
            this.pDAutoManu1.Name = "pDAutoManu1";
            // 
            // lDAutoManu1
            // 
            this.lDAutoManu1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDAutoManu1, "lDAutoManu1");
            this.lDAutoManu1.Name = "lDAutoManu1";
            this.lDAutoManu1.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDAutoManu2
            // 
            this.pDAutoManu2.BackColor = System.Drawing.Color.Black;
            this.pDAutoManu2.Controls.Add(this.lDAutoManu2);
            resources.ApplyResources(this.pDAutoManu2, "pDAutoManu2");
            this.pDAutoManu2.Name = "pDAutoManu2";
            // 
            // lDAutoManu2
            // 
            this.lDAutoManu2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDAutoManu2, "lDAutoManu2");
            this.lDAutoManu2.ForeColor = System.Drawing.Color.LightGray;
            this.lDAutoManu2.Name = "lDAutoManu2";
            this.lDAutoManu2.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDOnOff
            // 
            this.pDOnOff.Controls.Add(this.pDOnOff1);
            this.pDOnOff.Controls.Add(this.pDOnOff2);
            resources.ApplyResources(this.pDOnOff, "pDOnOff");
            this.pDOnOff.Name = "pDOnOff";
            // 
            // pDOnOff1
            // 
            this.pDOnOff1.BackColor = System.Drawing.Color.LightGray;
            this.pDOnOff1.Controls.Add(this.lDOnOff1);
            this.pDOnOff1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pDOnOff1, "pDOnOff1");
            this.pDOnOff1.Name = "pDOnOff1";
            // 
            // lDOnOff1
            // 
            this.lDOnOff1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDOnOff1, "lDOnOff1");
            this.lDOnOff1.Name = "lDOnOff1";
            this.lDOnOff1.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // pDOnOff2
            // 
            this.pDOnOff2.BackColor = System.Drawing.Color.Black;
            this.pDOnOff2.Controls.Add(this.lDOnOff2);
            resources.ApplyResources(this.pDOnOff2, "pDOnOff2");
            this.pDOnOff2.Name = "pDOnOff2";
            // 
            // lDOnOff2
            // 
            this.lDOnOff2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lDOnOff2, "lDOnOff2");
            this.lDOnOff2.ForeColor = System.Drawing.Color.LightGray;
            this.lDOnOff2.Name = "lDOnOff2";
            this.lDOnOff2.Click += new System.EventHandler(this.klikNaPrepinac);
            // 
            // ppDPozadovanaTeplota
            // 
            this.ppDPozadovanaTeplota.Controls.Add(this.pDPozadovanaTeplota);
            this.ppDPozadovanaTeplota.Controls.Add(this.label77);
            this.ppDPozadovanaTeplota.Controls.Add(this.lDPozadovanaTeplota);
            this.ppDPozadovanaTeplota.Controls.Add(this.psDPozadovanaTeplota);
            this.ppDPozadovanaTeplota.Controls.Add(this.phDPozadovanaTeplota);
            resources.ApplyResources(this.ppDPozadovanaTeplota, "ppDPozadovanaTeplota");
            this.ppDPozadovanaTeplota.Name = "ppDPozadovanaTeplota";
            // 
            // pDPozadovanaTeplota
            // 
            this.pDPozadovanaTeplota.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pDPozadovanaTeplota, "pDPozadovanaTeplota");
            this.pDPozadovanaTeplota.Name = "pDPozadovanaTeplota";
            this.pDPozadovanaTeplota.MouseMove += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseMove);
            this.pDPozadovanaTeplota.MouseDown += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseDown);
            this.pDPozadovanaTeplota.MouseUp += new System.Windows.Forms.MouseEventHandler(this.posuvnik_MouseUp);
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.ForeColor = System.Drawing.Color.LightGray;
            this.label77.Name = "label77";
            // 
            // lDPozadovanaTeplota
            // 
            resources.ApplyResources(this.lDPozadovanaTeplota, "lDPozadovanaTeplota");
            this.lDPozadovanaTeplota.ForeColor = System.Drawing.Color.LightGray;
            this.lDPozadovanaTeplota.Name = "lDPozadovanaTeplota";
            // 
            // psDPozadovanaTeplota
            // 
            this.psDPozadovanaTeplota.BackColor = System.Drawing.Color.DarkGray;
            this.psDPozadovanaTeplota.BackgroundImage = global::PocketHome2.Properties.Resources.teplota200;
            resources.ApplyResources(this.psDPozadovanaTeplota, "psDPozadovanaTeplota");
            this.psDPozadovanaTeplota.Name = "psDPozadovanaTeplota";
            // 
            // phDPozadovanaTeplota
            // 
            this.phDPozadovanaTeplota.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.phDPozadovanaTeplota, "phDPozadovanaTeplota");
            this.phDPozadovanaTeplota.Name = "phDPozadovanaTeplota";
            // 
            // lDStavDK
            // 
            resources.ApplyResources(this.lDStavDK, "lDStavDK");
            this.lDStavDK.ForeColor = System.Drawing.Color.LightGray;
            this.lDStavDK.Name = "lDStavDK";
            // 
            // lDJeCentralni
            // 
            resources.ApplyResources(this.lDJeCentralni, "lDJeCentralni");
            this.lDJeCentralni.ForeColor = System.Drawing.Color.LightGray;
            this.lDJeCentralni.Name = "lDJeCentralni";
            this.lDJeCentralni.TextChanged += new System.EventHandler(this.lDJeCentralni_TextChanged);
            // 
            // lDprocentoOtevreniNapis
            // 
            resources.ApplyResources(this.lDprocentoOtevreniNapis, "lDprocentoOtevreniNapis");
            this.lDprocentoOtevreniNapis.ForeColor = System.Drawing.Color.LightGray;
            this.lDprocentoOtevreniNapis.Name = "lDprocentoOtevreniNapis";
            // 
            // lDAktualniTeplotaNadpis
            // 
            resources.ApplyResources(this.lDAktualniTeplotaNadpis, "lDAktualniTeplotaNadpis");
            this.lDAktualniTeplotaNadpis.ForeColor = System.Drawing.Color.LightGray;
            this.lDAktualniTeplotaNadpis.Name = "lDAktualniTeplotaNadpis";
            // 
            // lDProcentoOtevreni
            // 
            resources.ApplyResources(this.lDProcentoOtevreni, "lDProcentoOtevreni");
            this.lDProcentoOtevreni.ForeColor = System.Drawing.Color.LightGray;
            this.lDProcentoOtevreni.Name = "lDProcentoOtevreni";
            // 
            // lDAktualniTeplota
            // 
            resources.ApplyResources(this.lDAktualniTeplota, "lDAktualniTeplota");
            this.lDAktualniTeplota.ForeColor = System.Drawing.Color.LightGray;
            this.lDAktualniTeplota.Name = "lDAktualniTeplota";
            // 
            // pDTUV
            // 
            this.pDTUV.Controls.Add(this.lDTUV5h);
            this.pDTUV.Controls.Add(this.lDTUV9h);
            this.pDTUV.Controls.Add(this.lDTUV10h);
            this.pDTUV.Controls.Add(this.lDTUV11h);
            this.pDTUV.Controls.Add(this.lDTUV7h);
            this.pDTUV.Controls.Add(this.lDTUV6h);
            this.pDTUV.Controls.Add(this.lDTUV4h);
            this.pDTUV.Controls.Add(this.lDTUV3h);
            this.pDTUV.Controls.Add(this.lDTUV2h);
            this.pDTUV.Controls.Add(this.lDTUV11);
            this.pDTUV.Controls.Add(this.lDTUV10);
            this.pDTUV.Controls.Add(this.lDTUV9);
            this.pDTUV.Controls.Add(this.lDTUV7);
            this.pDTUV.Controls.Add(this.lDTUV6);
            this.pDTUV.Controls.Add(this.lDTUV5);
            this.pDTUV.Controls.Add(this.lDTUV4);
            this.pDTUV.Controls.Add(this.lDTUV3);
            this.pDTUV.Controls.Add(this.lDTUV2);
            resources.ApplyResources(this.pDTUV, "pDTUV");
            this.pDTUV.Name = "pDTUV";
            // 
            // lDTUV5h
            // 
            resources.ApplyResources(this.lDTUV5h, "lDTUV5h");
            this.lDTUV5h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV5h.Name = "lDTUV5h";
            // 
            // lDTUV9h
            // 
            resources.ApplyResources(this.lDTUV9h, "lDTUV9h");
            this.lDTUV9h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV9h.Name = "lDTUV9h";
            // 
            // lDTUV10h
            // 
            resources.ApplyResources(this.lDTUV10h, "lDTUV10h");
            this.lDTUV10h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV10h.Name = "lDTUV10h";
            // 
            // lDTUV11h
            // 
            resources.ApplyResources(this.lDTUV11h, "lDTUV11h");
            this.lDTUV11h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV11h.Name = "lDTUV11h";
            // 
            // lDTUV7h
            // 
            resources.ApplyResources(this.lDTUV7h, "lDTUV7h");
            this.lDTUV7h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV7h.Name = "lDTUV7h";
            // 
            // lDTUV6h
            // 
            resources.ApplyResources(this.lDTUV6h, "lDTUV6h");
            this.lDTUV6h.ForeColor = System.Drawing.Color.LightGray;
            this.lDTUV6h.Name = "lDTUV6h";
        }
    }
}
