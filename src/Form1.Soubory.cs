/*
 * Saves the form's tree, its plan lines and its Cidlo records to fixed-format text files in
 * GlobNast.CestaNastaveni, and rebuilds them from those files, creating the labels and tooltips
 * shown for them. UlozDoSouboru writes the settings, the "strom" tree through ProjdiVetev, the
 * "pudorys" lines and PH.txt through Uloz, then copies the files into a subfolder numbered by
 * GlobNast.VybranaCJ; NactiVybranouCJZeSouboru copies such a subfolder back over the working
 * files. NactiZeSouboru reads the tree with the recursive NactiVetev, which creates a caption for
 * each level-1 node, then the plan lines, and then the records through Nacti and cti. The readers
 * share state through the fields nacteno and nacteny_radek, which hold the line being parsed, and
 * through the counters pocet_mistnosti and pocet_cidel, whose values become label and record
 * numbers. NoveCidlo adds a record in memory, picking its number, address and plan position from
 * the existing cidla.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace PocketHome2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the caption shown on a record's picture: a fixed 60×30 label with red bold text
        /// on a transparent back, holding the name without trailing padding. It is attached to
        /// obrazCidla[cidlo.Cislo], so that slot must already hold a control for this number.
        /// </summary>
        private void VytvorNapisCidla(Cidlo cidlo)
        {
            //nápis cidla
            Label lblNaObrazuCidla = new Label();
            lblNaObrazuCidla.Top = 0;
            lblNaObrazuCidla.Left = 0;
            lblNaObrazuCidla.AutoSize = false;
            lblNaObrazuCidla.Height = 30;
            lblNaObrazuCidla.Width = 60;
            lblNaObrazuCidla.TextAlign = ContentAlignment.MiddleCenter;
            lblNaObrazuCidla.Text = cidlo.Nazev.TrimEnd(' ');
            lblNaObrazuCidla.ForeColor = System.Drawing.Color.Red;
            lblNaObrazuCidla.BackColor = System.Drawing.Color.Transparent;
            lblNaObrazuCidla.Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
            obrazCidla[cidlo.Cislo].Controls.Add(lblNaObrazuCidla);
            // Child index 0 is the top of the z-order in WinForms, so the caption is drawn over
            // the picture's other child controls instead of behind them.
            obrazCidla[cidlo.Cislo].Controls.SetChildIndex(lblNaObrazuCidla, 0);
        }

        /// <summary>
        /// Sets the hover text of a picture to the name trimmed on both ends; nothing is registered
        /// while the form is being disposed. nazev must not be null, since Trim is called on it.
        /// </summary>
        private void VytvorToolTipProCidlo(PictureBox obrazCidla, String nazev)
        {
            if (!Disposing)
            {
                ttObrazuCidla.SetToolTip(obrazCidla, nazev.Trim());
            }
        }        

        /// <summary>
        /// Creates a caption label on the pudorys panel and stores it in napisMistnosti at
        /// cisloMistnosti; the same number goes into Tag, and it is also the Tag of the matching
        /// tree node, which ProjdiVetev uses to find this label when saving its position. Both
        /// mouse handlers are shared by all such labels. x and y are panel coordinates, read from
        /// the tree file or defaulted to 20 and 200 by NactiVetev.
        /// </summary>
        private void VytvorNapisMistnosti(int cisloMistnosti, String nazevMistnosti, int x, int y)
        {
            napisMistnosti[cisloMistnosti] = new Label();
            napisMistnosti[cisloMistnosti].Font = pismoNapisMistnosti;
            napisMistnosti[cisloMistnosti].Text = nazevMistnosti;
            napisMistnosti[cisloMistnosti].Text = nazevMistnosti;
            napisMistnosti[cisloMistnosti].Tag = cisloMistnosti;
            napisMistnosti[cisloMistnosti].BackColor = System.Drawing.Color.Red;
            napisMistnosti[cisloMistnosti].AutoSize = true;
            napisMistnosti[cisloMistnosti].BorderStyle = BorderStyle.Fixed3D;
            napisMistnosti[cisloMistnosti].UseCompatibleTextRendering = true; // Mono draws no text in a Fixed3D label through TextRenderer
            napisMistnosti[cisloMistnosti].Left = x;
            napisMistnosti[cisloMistnosti].Top = y;
            napisMistnosti[cisloMistnosti].MouseDown += new MouseEventHandler(napisMistnosti_mouseDown);
            napisMistnosti[cisloMistnosti].MouseUp += new MouseEventHandler(napisMistnosti_mouseUp);
            pudorys.Controls.Add(napisMistnosti[cisloMistnosti]);

        }

        /// <summary>
        /// Saves in a fixed order: global settings, the tree file, the plan lines, then PH.txt and
        /// the program file through Uloz, and last, when GlobNast.VybranaCJ is above zero, a copy
        /// of the working files into its subfolder. The copy has to come last, or the subfolder
        /// would receive the previous contents of the files.
        /// </summary>
        private void UlozDoSouboru()
        {
            
            GlobNast.UlozNastaveni(konstanty, skupiny);

            // The tree file holds one line per node starting with "level:"; top-level nodes are
            // written here with level 0, and ProjdiVetev writes each one's descendants depth-first
            // right after it, which is the order NactiZeSouboru and NactiVetev read back.
            string cesta = GlobNast.CestaNastaveni + "strom";
            int i = 0;
            int uroven = 0;
            string radek;
            // File.CreateText truncates an existing file, so each save fully replaces the previous
            // tree.
            using (StreamWriter soubor = File.CreateText(cesta))
            {
                for (i = 0; i < strom.Nodes.Count; i++)
                {

                    TreeNode nodeX = strom.Nodes[i];
                    radek = System.Convert.ToString(uroven) + ":" + nodeX.Text;
                    soubor.WriteLine(radek);

                    ProjdiVetev(soubor, uroven, nodeX);
                }
            }
            
            cesta = GlobNast.CestaNastaveni + "pudorys";
            using (StreamWriter soubor = File.CreateText(cesta))
            {
                // Line indices start at 1 and the inner loop stops at the first null slot, so only
                // the unbroken run of lines from index 1 is written for each item.
                for (int p = 0; p < vybranePatro.Items.Count; p++)
                {
                    for (int i1 = 1; cary[p, i1] != null; i1++)
                    {
                        radek = Convert.ToString(p).PadRight(5, ' ') +
                                            Convert.ToString(i1).PadRight(5, ' ') +
                                            Convert.ToString(cary[p, i1].odX).PadRight(5, ' ') +
                                            Convert.ToString(cary[p, i1].odY).PadRight(5, ' ') +
                                            Convert.ToString(cary[p, i1].doX).PadRight(5, ' ') +
                                            Convert.ToString(cary[p, i1].doY).PadRight(5, ' ');

                        soubor.WriteLine(radek);
                    }
                }
            }

            // Uloz writes PH.txt and the program file before the copy below, so the subfolder gets
            // the current record data.
            Uloz();

            
            if ((GlobNast.VybranaCJ > 0))
            {

                // The subfolder name is VybranaCJ in three digits, e.g. 7 gives "007"; the "/"
                // appended below is needed because ZkopirujSoubor joins folder and file name by
                // plain concatenation.
                if (!System.IO.Directory.Exists(GlobNast.CestaNastaveni + GlobNast.VybranaCJ.ToString("000")))
                {
                    System.IO.Directory.CreateDirectory(GlobNast.CestaNastaveni + GlobNast.VybranaCJ.ToString("000"));
                }

                ZkopirujSoubory(GlobNast.CestaNastaveni, GlobNast.CestaNastaveni + GlobNast.VybranaCJ.ToString("000") + "/", true);
            }
            

        }

        /// <summary>
        /// Writes every descendant of node depth-first, each line before its own children. uroven
        /// arrives as the parent's level and is raised by one for the children; the loader reads
        /// the level from a single character, so the depth must stay below 10.
        /// </summary>
        private void ProjdiVetev(StreamWriter soubor, int uroven, TreeNode node)
        {
            uroven += 1;
            string radek;
            TreeNode child;
            int j;
            for (j = 0; j < node.Nodes.Count; j++)
            {
                child = node.Nodes[j];

                // Lines carry "level:text|Name". The loader splits at the last '|', so the text
                // may contain '|' but Name must not.
                radek = Convert.ToString(uroven) + ":" + child.Text + "|" + child.Name;
                // For level 1 the node's Tag is the index into napisMistnosti; the label's Left
                // and Top are appended as two five-character fields, e.g. a label at (120,45) adds
                // "120  45   ". NactiVetev reads them from the text after the last '|'. Tag must
                // hold an int, or the cast throws.
                if ((uroven == 1))
                {
                     radek +=  Convert.ToString(napisMistnosti[(int)child.Tag].Left).PadRight(5, ' ') +
                                          Convert.ToString(napisMistnosti[(int)child.Tag].Top).PadRight(5, ' ');
                }
                soubor.WriteLine(radek);

                ProjdiVetev(soubor, uroven, child);

            }

        }

        /// <summary>
        /// Sets GlobNast.VybranaCJ and GlobNast.NazevVybraneCJ from the seznamCJ file and, when the
        /// number ends up above zero, copies that subfolder's files over the working files in the
        /// settings folder.
        /// </summary>
        private void NactiVybranouCJZeSouboru()
        {
            // The reset comes first, so without the seznamCJ file, or without a "V:" line in it,
            // the number stays 0 and nothing is copied.
            GlobNast.VybranaCJ = 0;
            GlobNast.NazevVybraneCJ = "";

            string cesta = GlobNast.CestaNastaveni + "seznamCJ";
            if (File.Exists(cesta))
            {

                // The ViceCJ dialog is shown modally and disposed before the file is read, and its
                // existence is checked again after the dialog closes.
                ViceCJ f = new ViceCJ();
                f.ShowDialog();
                f.Dispose();

                if (File.Exists(cesta))
                {
                    string radek = "";
                    using (StreamReader soubor = File.OpenText(cesta))
                    {

                        while (soubor.Peek() >= 0)
                        {
                            radek = soubor.ReadLine();

                            // A "V:" line sets the number from the text after the prefix;
                            // Convert.ToInt16 throws on text that is not a number in range.
                            if (radek.StartsWith("V:"))
                            {
                                GlobNast.VybranaCJ = System.Convert.ToInt16(radek.Substring(2));
                            }
                            else
                            {
                                // Name lines start with the three-digit number. The match uses the
                                // number selected at that moment, so a "V:" line must come before
                                // the name line it refers to; before any "V:" line, lines starting
                                // with "000" match.
                                if (radek.StartsWith(GlobNast.VybranaCJ.ToString("000")))
                                {
                                    // The name runs from index 3 to just before the first '|', or
                                    // to the end of the line if there is none. Example:
                                    // "007Garage|x" gives j = 10 and Substring(3, 6) = "Garage";
                                    // "007Garage" has no '|', so j is set to its length plus one,
                                    // again 10, with the same result.
                                    int j = radek.IndexOf('|') + 1;
                                    if (j == 0) { j = radek.Length + 1; }

                                    GlobNast.NazevVybraneCJ = radek.Substring(3, j - 4);
                                }
                            }
                        }
                    }
                }


                

            }

            // The subfolder's files overwrite the working files in GlobNast.CestaNastaveni, which
            // is the folder the loaders below read from.
            if ((GlobNast.VybranaCJ > 0))
            {
                ZkopirujSoubory(GlobNast.CestaNastaveni + GlobNast.VybranaCJ.ToString("000") + "/", GlobNast.CestaNastaveni, true);
            }



        }

        /// <summary>
        /// Replaces the file soubor in cesta_cil with the one from cesta_zdroj. Both paths are
        /// joined to the name by plain concatenation, so they must end with a separator. The
        /// destination is deleted first, even when the source is missing, so afterwards the
        /// destination holds the file exactly when the source does.
        /// </summary>
        private void ZkopirujSoubor(string soubor, string cesta_zdroj, string cesta_cil, bool iKdyzExistuje)
        {
            if (File.Exists(cesta_cil + soubor))
            {
                File.Delete(cesta_cil + soubor);
            }

            if (File.Exists(cesta_zdroj + soubor))
            {
                if (iKdyzExistuje || !File.Exists(cesta_cil + soubor))
                {
                    File.Copy(cesta_zdroj + soubor, cesta_cil + soubor, true);

                }
            }

        }   

        /// <summary>
        /// Handles the six named files one by one, so a file absent from the source is removed from
        /// the destination instead of being left with its old contents.
        /// </summary>
        private void ZkopirujSoubory(string cesta_zdroj, string cesta_cil, bool iKdyzExistuji)
        {
            
            ZkopirujSoubor("PH.set", cesta_zdroj, cesta_cil, iKdyzExistuji);
            ZkopirujSoubor("PH.txt", cesta_zdroj, cesta_cil, iKdyzExistuji);
            ZkopirujSoubor("PH-PRG.txt", cesta_zdroj, cesta_cil, iKdyzExistuji);
            ZkopirujSoubor("pudorys", cesta_zdroj, cesta_cil, iKdyzExistuji);
            ZkopirujSoubor("strom", cesta_zdroj, cesta_cil, iKdyzExistuji);
            ZkopirujSoubor("PHnet.set", cesta_zdroj, cesta_cil, iKdyzExistuji);

        }   
        
        /// <summary>
        /// Loads global settings, the language choice, the tree with its captions from "strom", the
        /// plan lines from "pudorys" and finally, unless GlobNast.Startuji is set, the records
        /// through Nacti. The tree and vybranePatro are cleared only when the tree file exists, and
        /// the plan arrays only when "pudorys" exists, so a missing file leaves the old contents in
        /// place.
        /// </summary>
        private void NactiZeSouboru()
        {

            GlobNast.NactiNastaveni(konstanty, skupiny);

            int j = 0;

            // Maps the language code to the combo index: "pl" 1, "en" 2, "de" 3, and any other
            // value 0; the combo's items must be in that order.
            switch (GlobNast.Jazyk)
            {
                case "pl":
                    j = 1;
                    break;
                case "en":
                    j = 2;
                    break;
                case "de":
                    j = 3;
                    break;
                default:
                    j = 0;
                    break;
            }
            tsJazyk.SelectedIndex = j;

            string cesta = GlobNast.CestaNastaveni + "strom";

            // pocet_mistnosti is reset here and raised by NactiVetev for each level-1 line,
            // numbering those nodes 1, 2, 3 in file order; the numbers index napisMistnosti.
            pocet_mistnosti = 0;
            int k = 0;

            if (File.Exists(cesta))
            {
                strom.Nodes.Clear();
                vybranePatro.Items.Clear();

                TreeNode node = null;

                using (StreamReader soubor = File.OpenText(cesta))
                {

                    // This loop and NactiVetev share the reader and the field nacteno: a branch
                    // call reads ahead and returns with the line that ended it still in nacteno.
                    // That is why the "0:" test comes after the call, so a level-0 line handed
                    // back by the branch is handled in the same pass instead of being lost.
                    while (soubor.Peek() >= 0)
                    {

                        nacteno = soubor.ReadLine();

                        // A level-1 line starts a branch under the current top-level node; when
                        // ZvolilVycitaniCJ is false a "2:" line here does the same. node is null
                        // until a "0:" line has been read, so the file must begin with a level-0
                        // line or NactiVetev fails on node.Nodes.
                        if (nacteno.StartsWith("1:") || (!GlobNast.ZvolilVycitaniCJ && nacteno.StartsWith("2:")))
                        {
                            NactiVetev(soubor, 0, node);
                        }

                        if (nacteno.StartsWith("0:"))
                        {
                            strom.Nodes.Add(nacteno.Substring(2));
                            vybranePatro.Items.Add(nacteno.Substring(2));
                            // k counts passes of this loop, not top-level nodes. For files written
                            // by UlozDoSouboru each pass adds one top-level node, whether read
                            // directly or handed back by a branch, so Nodes[k] is the node just
                            // added. Example: "0:A", "1:x", "0:B" takes two passes; A is added
                            // with k = 0 and B, handed back by the branch, with k = 1.
                            node = strom.Nodes[k];
                        }

                        k += 1;
                    }

                }
            }


            // Both plan arrays are recreated with 1000 entries per dimension, so indices in the
            // file must stay below 1000. Each line is cut at offsets 0, 5, …, 25, so it must be at
            // least 30 characters long; Convert.ToInt16 accepts the trailing padding spaces.
            // pocetCar counts the lines read for each index.
            cesta = GlobNast.CestaNastaveni + "pudorys";
            if (File.Exists(cesta))
            {
                pocetCar = null;
                pocetCar = new int[1000];
                cary = null;
                cary = new Cara[1000, 1000];

                using (StreamReader soubor = File.OpenText(cesta))
                {
                    while (soubor.Peek() >= 0)
                    {
                        nacteno = soubor.ReadLine();
                        int patro = System.Convert.ToInt16(nacteno.Substring(0, 5));
                        int i = System.Convert.ToInt16(nacteno.Substring(5, 5));
                        Cara c = new Cara();
                        c.odX = System.Convert.ToInt16(nacteno.Substring(10, 5));
                        c.odY = System.Convert.ToInt16(nacteno.Substring(15, 5));
                        c.doX = System.Convert.ToInt16(nacteno.Substring(20, 5));
                        c.doY = System.Convert.ToInt16(nacteno.Substring(25, 5));
                        cary[patro, i] = c;
                        pocetCar[patro] += 1;

                    }
                }
            }

            
            // While GlobNast.Startuji is set, the records are not loaded here.
            if (!GlobNast.Startuji)
            {
                Nacti();
                
            }            
        }

        /// <summary>
        /// Reads one branch of the tree file. On entry nacteno holds the branch's first line, which
        /// is added under node; further lines at the same level are added as siblings, deeper lines
        /// go to a recursive call under the last sibling, and the first shallower line ends the
        /// branch and stays in nacteno for the caller. uroven is the parent's level. node must have
        /// no children on entry, because the i-th child is taken to be the one just added.
        /// </summary>
        private void NactiVetev(StreamReader soubor, int uroven, TreeNode node)
        {
            TreeNode lastNode = null;

            int i = 0;

            uroven += 1;

            // The node text is everything between "level:" and the last '|', so each line needs a
            // '|'; without one LastIndexOf returns -1 and Substring throws. The level is read from
            // the first character only.
            node.Nodes.Add(nacteno.Substring(2, nacteno.LastIndexOf("|") - 2));

            lastNode = node.Nodes[i];
            lastNode.ImageIndex = uroven;
            lastNode.SelectedImageIndex = uroven;
            // Lines whose level digit is not 1 take a Name from the text after the last '|';
            // AktualizujRadek matches that Name against a record's type and number, e.g. "H5".
            if (!nacteno.Substring(0, 1).Equals("1"))
            {
                lastNode.Name = nacteno.Substring(nacteno.LastIndexOf("|") + 1);
            }
            i += 1;


            // A level-1 line gets the next value of pocet_mistnosti as its Tag (the increment
            // happens before the assignment, so the first is 1) and a caption in napisMistnosti at
            // that number. The coordinates are the first and second five characters after the last
            // '|', each falling back on its own to 20 or 200. Example: "1:Hall|120  45   " gives
            // (120, 45); "1:Hall|" gives (20, 200).
            if (nacteno.Substring(0, 1).Equals("1"))
            {
                lastNode.Tag = pocet_mistnosti += 1;

                int j = 20;
                int k = 200;
                try { j = System.Convert.ToInt16(nacteno.Substring(nacteno.LastIndexOf("|") + 1).Substring(0, 5)); }
                catch (Exception e) { }
                try
                {
                    k = System.Convert.ToInt16(nacteno.Substring(nacteno.LastIndexOf("|") + 1).Substring(5, 5));
                }
                catch (Exception e) { }
                VytvorNapisMistnosti(pocet_mistnosti, nacteno.Substring(2, nacteno.LastIndexOf("|") - 2), j, k);

            }


            bool nacetl = false;

            // When ZvolilVycitaniCJ is set, "2:" lines are read and dropped, so level-2 nodes are
            // left out of the tree in that mode.
            while (((!nacetl) && soubor.Peek() >= 0))
            {
                nacteno = soubor.ReadLine();

                if (!GlobNast.ZvolilVycitaniCJ || !nacteno.StartsWith("2:"))
                {
                    // A deeper line starts a recursive branch under the last node added here; that
                    // call returns with a new line in nacteno. Because of that, the equality test
                    // below is not an else branch: a sibling line handed back is added at once,
                    // and a shallower one falls to the else and ends this branch.
                    if (System.Convert.ToInt16(nacteno.Substring(0, 1)) < uroven)
                    {
                        nacetl = true;
                    }
                    else
                    {
                        if (System.Convert.ToInt16(nacteno.Substring(0, 1)) > uroven)
                        {
                            NactiVetev(soubor, uroven, lastNode);
                        }
                        if (System.Convert.ToInt16(nacteno.Substring(0, 1)) == uroven)
                        {
                            // Same steps as for the branch's first line: text, image index equal
                            // to the level, Name for lines not at level 1, and number plus caption
                            // for level-1 lines.
                            node.Nodes.Add(nacteno.Substring(2, nacteno.LastIndexOf("|") - 2));

                            lastNode = node.Nodes[i];
                            lastNode.ImageIndex = uroven;
                            lastNode.SelectedImageIndex = uroven;
                            if (!nacteno.Substring(0, 1).Equals("1"))
                            {
                                node.Nodes[i].Name = nacteno.Substring(nacteno.LastIndexOf("|") + 1);
                            }
                            i += 1;


                            if (nacteno.Substring(0, 1).Equals("1"))
                            {
                                lastNode.Tag = (pocet_mistnosti += 1);

                                int j = 20;
                                int k = 200;
                                try { j = System.Convert.ToInt16(nacteno.Substring(nacteno.LastIndexOf("|") + 1).Substring(0, 5)); }
                                catch (Exception e) { }
                                try { k = System.Convert.ToInt16(nacteno.Substring(nacteno.LastIndexOf("|") + 1).Substring(5, 5)); }
                                catch (Exception e) { }
                                VytvorNapisMistnosti(pocet_mistnosti, nacteno.Substring(2, nacteno.LastIndexOf("|") - 2), j, k);

                            }
                        }
                        else
                        {
                            nacetl = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the programs, brings the last program slot in line with GlobNast.OpenTherm, then
        /// rebuilds cidla from PH.txt. Each line is either a deletion request ("X" plus one
        /// character) or a fixed-width record cut field by field with cti in the order Uloz writes.
        /// A picture is created for each record once it is placed; after all lines, if any record
        /// had its change flag set, NastavZmenuVsechCidel is called with 0 and the count of records
        /// other than type 'T'.
        /// </summary>
        private void Nacti() 
        {
            programy.NactiZeSouboru();
            NastavDefaultOpenThermProg();
            pocet_cidel = 0;
            bool maji_zmenu = false;

            // j is the next slot for records of types other than 'T', starting at 1.
            String cesta = GlobNast.CestaNastaveni + "PH.txt"; int j = 1;

            if (File.Exists(cesta))
            {
                using (StreamReader soubor = File.OpenText(cesta))
                {

                    // Every slot up to and including Max_pocet_cidel is cleared before loading.
                    for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                    {
                        cidla[i] = null;
                    }
                    while (soubor.Peek() >= 0)
                    {
                        nacteny_radek = soubor.ReadLine();

                        // A line starting with 'X' queues its second character in
                        // seznam_pozadavku_na_smazani, which Uloz writes back first. An empty line
                        // throws in Substring.
                        if (nacteny_radek.Substring(0, 1).Equals("X"))
                        {
                            seznam_pozadavku_na_smazani.Add(Convert.ToChar(nacteny_radek.Substring(1, 1)));
                        }
                        else
                        {
                            // Field widths match Uloz: Cislo 3, Nazev 20, Adresa 3, Pozadovana and
                            // Skutecna 5 each, Typ 1, Cislo_programu 3, change flag 5, Aktivni 5,
                            // Stav 1, Nezapina_kotel 5, Patro and Mistnost 20 each, Poloha_x and
                            // Poloha_y 4 each, Interval_zaznamu 4, then seven fields of 5,
                            // Spina_co 1 and Spinana_skupina 2, 146 characters in all.
                            // Convert.ToBoolean accepts "True " with its padding; Convert.ToChar
                            // needs exactly one character, so a missing Typ throws.
                            Cidlo cidlo = new Cidlo();
                            cidlo.Cislo = Convert.ToInt16(cti(3));
                            cidlo.Nazev = cti(20).TrimEnd(' ');
                            cidlo.Adresa = Convert.ToInt16(cti(3));
                            cidlo.Pozadovana = Convert.ToSingle(cti(5), format);
                            cidlo.Skutecna = Convert.ToSingle(cti(5), format);
                            cidlo.Typ = Convert.ToChar(cti(1));
                            cidlo.Cislo_programu = Convert.ToInt16(cti(3));
                            // The change flag is read here but assigned only after the rest of the
                            // record, where it also sets maji_zmenu.
                            bool menil = Convert.ToBoolean(cti(5));
                            cidlo.Aktivni = Convert.ToBoolean(cti(5));
                            // An empty state field, as cti returns when the line ends early, gives
                            // 0.
                            string s = cti(1);
                            if (s == "")
                            {
                                cidlo.Stav = 0;
                            }
                            else
                            {
                                cidlo.Stav = Convert.ToInt16(s);
                            }
                            // When this field is missing, Nezapina_kotel keeps the value a new
                            // Cidlo starts with.
                            s = cti(5);
                            if (s.Length > 0)
                            {
                                cidlo.Nezapina_kotel = Convert.ToBoolean(s);
                            }
                            // Patro and Mistnost keep their padding to 20 characters, unlike
                            // Nazev, which is trimmed.
                            cidlo.Patro = cti(20);
                            cidlo.Mistnost = cti(20);
                            cidlo.Poloha_x = Convert.ToInt16(cti(4));
                            cidlo.Poloha_y = Convert.ToInt16(cti(4));
                            // From here on each field falls back to a default when it fails to
                            // parse, including the empty result of a line that ends early: 0,
                            // false, GlobNast.Prednastavena_teplota, 30, 'V' or 0.
                            try
                            {
                                cidlo.Interval_zaznamu = Convert.ToInt16(cti(4));
                            }
                            catch (Exception e) { cidlo.Interval_zaznamu = 0; }
                            try
                            {
                                cidlo.Nutne_uceni = Convert.ToBoolean(cti(5));
                            }
                            catch (Exception e) { cidlo.Nutne_uceni = false; }
                            try
                            {
                                cidlo.Zapnuto = Convert.ToBoolean(cti(5));
                            }
                            catch (Exception e) { cidlo.Zapnuto = false; }
                            try
                            {
                                cidlo.Nezavisle = Convert.ToBoolean(cti(5));
                            }
                            catch (Exception e) { cidlo.Nezavisle = false; }
                            try { cidlo.Teplota = Convert.ToSingle(cti(5), format); }
                            catch (Exception e) { cidlo.Teplota = GlobNast.Prednastavena_teplota; }
                            try
                            {
                                // A stored Cas of 0 is replaced by 30 too, so Cas is never 0 after
                                // loading.
                                cidlo.Cas = Convert.ToInt16(cti(5), format);
                                if (cidlo.Cas == 0) { cidlo.Cas = 30; }
                            }
                            catch (Exception e) { cidlo.Cas = 30; }
                            try
                            {
                                cidlo.Spina_vse = Convert.ToBoolean(cti(5));
                            }
                            catch (Exception e) { cidlo.Spina_vse = false; }
                            try
                            {
                                cidlo.Skupina = Convert.ToInt16(cti(5), format);
                            }
                            catch (Exception e) { cidlo.Skupina = 0; }
                            try
                            {
                                cidlo.Spina_co = Convert.ToChar(cti(1));
                            }
                            catch (Exception e) { cidlo.Spina_co = 'V'; }
                            try
                            {
                                cidlo.Spinana_skupina = Convert.ToInt16(cti(2), format);
                            }
                            catch (Exception e) { cidlo.Spinana_skupina = 0; }

                            // A record stored with Spina_vse false is turned into one with
                            // Spina_vse true and Spina_co 'T', so every loaded record has
                            // Spina_vse true.
                            if (!cidlo.Spina_vse)
                            {
                                cidlo.Spina_co = 'T';
                                cidlo.Spina_vse = true;
                            }

                            cidlo.Zmena = menil;
                            if (menil)
                            {
                                maji_zmenu = true;
                            }

                            // A 'T' record goes into the fixed slot GlobNast.Cislo_cidla_kotel;
                            // the others fill slots 1, 2, 3 in file order, so their slot comes
                            // from their position in the file, not from the stored Cislo. Only
                            // records other than 'T' count toward pocet_cidel.
                            if (cidlo.Typ == 'T')
                            {
                                cidla[GlobNast.Cislo_cidla_kotel] = cidlo;
                            }
                            else
                            {
                                cidla[j++] = cidlo;
                            }

                            VytvorObrazCidla(cidlo);

                            if (cidlo.Typ != 'T')
                            {
                                pocet_cidel += 1;
                            }
                        }
                    }      
                 }
            }
            if (maji_zmenu)
            {
                NastavZmenuVsechCidel(0, pocet_cidel);
            }
        }

        /// <summary>
        /// Takes the next pozice characters off the front of nacteny_radek and returns them, so
        /// successive calls walk the fixed-width fields. Example: with "12 Hall" left, cti(3)
        /// returns "12 " and leaves "Hall". With fewer than pozice characters left it returns ""
        /// and consumes nothing; with exactly pozice left it returns them and leaves "".
        /// </summary>
        private string cti(int pozice)
        {
            string nacteno;
            if (pozice <= nacteny_radek.Length)
            {
                nacteno = nacteny_radek.Remove(pozice, nacteny_radek.Length - pozice);
                nacteny_radek = nacteny_radek.Remove(0, pozice);
            }
            else
            {
                nacteno = "";
            }

            return nacteno;
        }

        /// <summary>
        /// Writes PH.txt: deletion requests first as "X" plus the character, then each non-null
        /// slot from 0 to Max_pocet_cidel in the layout Nacti reads. Text fields are padded and cut
        /// to 20, but numeric fields are only padded, so numbers must fit their widths and Stav
        /// must be a single digit for the columns to line up.
        /// </summary>
        private void Uloz()
        {
            string cidlo;

            string cesta = GlobNast.CestaNastaveni + "PH.txt";

            using (StreamWriter soubor = File.CreateText(cesta))
            {
                if (seznam_pozadavku_na_smazani.Count > 0)
                {
                    foreach (char pozadavek in seznam_pozadavku_na_smazani)
                    {
                        soubor.WriteLine("X" + pozadavek);
                    }
                }
                for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                {
                    if (cidla[i] != null)
                    {
                        cidlo = Convert.ToString(cidla[i].Cislo).PadRight(3);
                        cidlo += Convert.ToString(cidla[i].Nazev).PadRight(20).Substring(0, 20);
                        cidlo += Convert.ToString(cidla[i].Adresa).PadRight(3);
                        // Single values are written with the same format provider that Nacti
                        // passes to Convert.ToSingle when reading them back.
                        cidlo += Convert.ToString(cidla[i].Pozadovana, format).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Skutecna, format).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Typ);
                        cidlo += Convert.ToString(cidla[i].Cislo_programu).PadRight(3);
                        cidlo += Convert.ToString(cidla[i].Zmena).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Aktivni).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Stav);
                        cidlo += Convert.ToString(cidla[i].Nezapina_kotel).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Patro).PadRight(20).Substring(0, 20);
                        cidlo += Convert.ToString(cidla[i].Mistnost).PadRight(20).Substring(0, 20);
                        cidlo += Convert.ToString(cidla[i].Poloha_x).PadRight(4);
                        cidlo += Convert.ToString(cidla[i].Poloha_y).PadRight(4);
                        cidlo += Convert.ToString(cidla[i].Interval_zaznamu).PadRight(4);
                        cidlo += Convert.ToString(cidla[i].Nutne_uceni).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Zapnuto).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Nezavisle).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Teplota, format).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Cas, format).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Spina_vse).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Skupina, format).PadRight(5);
                        cidlo += Convert.ToString(cidla[i].Spina_co);
                        cidlo += Convert.ToString(cidla[i].Spinana_skupina, format).PadRight(2);

                        soubor.WriteLine(cidlo);
                    }
                }

                // programy.UlozDoSouboru runs after all records have been written, while PH.txt is
                // still open.
                programy.UlozDoSouboru();
            }

        }
        
        /// <summary>
        /// Keeps the last program slot, prg[Pocet_programu], in line with GlobNast.OpenTherm. With
        /// it on, a slot not named "TUV" is renamed and each of the 7 days gets one segment from
        /// 0:00 to 23:59 at Prednastavena_teplota_TUV, with the other five segments from 23:59 to
        /// 23:59. With it off, a slot named "TUV" loses the name and its segments are reset to
        /// 00:00–00:00 at Prednastavena_teplota. A slot already in the matching state is left
        /// unchanged.
        /// </summary>
        private void NastavDefaultOpenThermProg()
        {
 
            if (programy.prg[GlobNast.Pocet_programu] != null)
            {
                if (GlobNast.OpenTherm)
                {
                    if (!programy.prg[GlobNast.Pocet_programu].Nazev.TrimEnd().Equals("TUV"))
                    {
                        programy.prg[GlobNast.Pocet_programu].Nazev = "TUV";

                        // The tree key is "program" plus the number right-aligned to two
                        // characters, e.g. 9 gives "program 9"; the search covers all levels, and
                        // when no node matches only the text update is skipped.
                        TreeNode[] program = stromProgramy.Nodes.Find("program" + GlobNast.Pocet_programu.ToString("N0").PadLeft(2, ' '), true);
                        if (program.GetLength(0) > 0)
                        {
                            program[0].Text = GlobNast.Pocet_programu.ToString("N0").PadLeft(2, ' ') + " " + programy.prg[GlobNast.Pocet_programu].Nazev;
                        }

                        // DateTime.Parse of a bare time yields the current date with that time of
                        // day.
                        for (int i = 0; i < 7; i++)
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                if (j == 0)
                                {
                                    programy.prg[GlobNast.Pocet_programu].Useky[i, j].Cas_od = DateTime.Parse("0:00");
                                }
                                else
                                {
                                    programy.prg[GlobNast.Pocet_programu].Useky[i, j].Cas_od = DateTime.Parse("23:59");
                                }
                                programy.prg[GlobNast.Pocet_programu].Useky[i, j].Cas_do = DateTime.Parse("23:59");
                                programy.prg[GlobNast.Pocet_programu].Useky[i, j].Teplota = GlobNast.Prednastavena_teplota_TUV;
                            }
                        }
                    }
                }
                else
                {
                    if (programy.prg[GlobNast.Pocet_programu].Nazev.TrimEnd().Equals("TUV"))
                    {
                        programy.prg[GlobNast.Pocet_programu].Nazev = "";

                        TreeNode[] program = stromProgramy.Nodes.Find("program" + GlobNast.Pocet_programu.ToString("N0").PadLeft(2, ' '), true);
                        if (program.GetLength(0) > 0)
                        {
                            program[0].Text = GlobNast.Pocet_programu.ToString("N0").PadLeft(2, ' ') + " " + programy.prg[GlobNast.Pocet_programu].Nazev;
                        }

                        for (int i = 0; i < 7; i++)
                        {
                            // This branch resets Pocet_useku segments per day.
                            for (int j = 0; j < GlobNast.Pocet_useku; j++)
                            {
                                programy.prg[GlobNast.Pocet_programu].Useky[i, j].Cas_od = DateTime.Parse("00:00");
                                programy.prg[GlobNast.Pocet_programu].Useky[i, j].Cas_do = DateTime.Parse("00:00");
                                programy.prg[GlobNast.Pocet_programu].Useky[i, j].Teplota = GlobNast.Prednastavena_teplota;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a Cidlo of type typ, stores it in cidla and returns it, or shows a message and
        /// returns null. naZarizeni (vycitaniCJ false) turns on the capacity check, the need for a
        /// timed program for 'W' and the final count message. A 'T' record is refused while slot 0
        /// is taken; puvodni above 0 copies the program number from that slot, otherwise program 1
        /// is used.
        /// </summary>
        private Cidlo NoveCidlo(char typ, int puvodni)
        {
            bool naZarizeni = !vycitaniCJ;

            if (typ == 'T' && cidla[0] != null)
            {
                ZobrazZpravu('I', GlobNast.LocRM.GetString("msg122"));
            }
            else
            {
                int casovyProgram = -1;

                if (typ == 'W')
                {
                    // For 'W' the first program from 1 upward with Casovy set is chosen and later
                    // overrides the program number; with none found, creation stops only when
                    // naZarizeni, otherwise the usual program rule applies.
                    for (int i = 1; (i <= GlobNast.Pocet_programu && casovyProgram == -1); i++)
                    {
                        if (programy.prg[i].Casovy)
                        {
                            casovyProgram = i;
                        }
                    }
                    if (naZarizeni && casovyProgram == -1)
                    {
                        ZobrazZpravu('C', GlobNast.LocRM.GetString("msg59"));
                        return null;
                    }
                }

                if (naZarizeni && pocet_cidel >= GlobNast.Max_pocet_cidel)
                {
                    ZobrazZpravu('C', GlobNast.LocRM.GetString("msg03"));
                }
                else
                {
                    Cidlo cidlo;
                    // A 'T' record always gets Cislo 0 and Adresa 1 and leaves pocet_cidel
                    // unchanged.
                    if (typ == 'T')
                    {
                        cidlo = new Cidlo();
                        cidlo.Cislo = 0;
                        cidlo.Adresa = 1;
                    }
                    else
                    {
                        // Other types take pocet_cidel plus one as their number, raising the
                        // counter, and the lowest address from 1 upward not used by another record
                        // of the same type. Example: with {1, 2, 4} in use, 1 and 2 are found, so
                        // the loop stops at 3.
                        List<int> seznamAdres = new List<int>();

                        for (int i = 1; i <= GlobNast.Max_pocet_cidel; i++)
                        {
                            if (cidla[i] != null)
                            {
                                if (cidla[i].Typ == typ)
                                {
                                    seznamAdres.Add(cidla[i].Adresa);
                                }
                            }
                        }
                        seznamAdres.Sort();

                        cidlo = new Cidlo();
                        cidlo.Cislo = (pocet_cidel += 1);

                        int adresa = 0;
                        bool adresaNenalezena = true;
                        while (adresaNenalezena && adresa <= GlobNast.Max_adresa)
                        {
                            adresa++;
                            adresaNenalezena = seznamAdres.Contains(adresa);
                        }
                        cidlo.Adresa = adresa;
                    }

                    cidlo.Typ = typ;
                    if (puvodni > 0)
                    {
                        cidlo.Cislo_programu = cidla[puvodni].Cislo_programu;
                    }
                    else
                    {
                        cidlo.Cislo_programu = 1;
                    }
                    if (casovyProgram != -1)
                    {
                        cidlo.Cislo_programu = casovyProgram;
                    }
                    cidlo.Nutne_uceni = true;

                    //aby se nové čidlo zobrazilo v okně umístění zařízení

                    int novaPolohaX = 0;
                    int novaPolohaY = 0;

                    // The new picture goes one step of 65 to the right of the rightmost picture in
                    // the lowest row, where the row also takes in pictures less than 95 above the
                    // lowest y found so far in slot order. Past x 650 it wraps to x 0, one step of
                    // 95 lower. Examples: pictures at (0,0) and (65,0) give (130,0); one at
                    // (650,0) gives 715, which wraps to (0,95); with no records it stays at (0,0).
                    int dXV = 65;
                    int dYV = 95;

                    int pocetRadkuX = 1; for (int i = 0; i <= GlobNast.Max_pocet_cidel; i++)
                    {
                        if (cidla[i] != null)
                        {
                            if (cidla[i].Poloha_y > novaPolohaY)
                            {
                                novaPolohaX = cidla[i].Poloha_x;
                                novaPolohaY = cidla[i].Poloha_y;
                            }
                            else
                            {
                                if (cidla[i].Poloha_y == novaPolohaY)
                                {
                                    if (cidla[i].Poloha_x > novaPolohaX)
                                    {
                                        novaPolohaX = cidla[i].Poloha_x;
                                    }
                                }
                                else
                                {
                                    if (((cidla[i].Poloha_y + dYV) > novaPolohaY))
                                    {
                                        if ((cidla[i].Poloha_x > novaPolohaX))
                                        {
                                            novaPolohaX = cidla[i].Poloha_x;
                                        }
                                    }
                                }

                            }
                            pocetRadkuX += 1;
                        }
                    }


                    if ((pocetRadkuX > 1 || novaPolohaX > 0 || novaPolohaY > 0))
                    {
                        novaPolohaX += dXV;
                    }

                    if ((novaPolohaX > 650))
                    {
                        novaPolohaX = 0;
                        novaPolohaY += dYV;
                    }

                    cidlo.Poloha_x = novaPolohaX;
                    cidlo.Poloha_y = novaPolohaY;


                    // The record is stored at its Cislo, so a 'T' lands in slot 0 and others in
                    // slot pocet_cidel; AktualizujRadek then shows its tab and table row.
                    cidla[cidlo.Cislo] = cidlo;
                    AktualizujRadek(cidlo, false);

                    if (naZarizeni) ZobrazZpravu('I', GlobNast.LocRM.GetString("msg05a") + " " + Convert.ToString(pocet_cidel) + GlobNast.LocRM.GetString("msg05b") + " " + Convert.ToString(GlobNast.Max_pocet_cidel) + GlobNast.LocRM.GetString("msg05c"));

                    VynulujCitacZmen();

                    return cidlo;
                }
            }
            return null;
        }

        /// <summary>
        /// For a non-null cidlo, adds the tab page for its type to tabControl1 if it is absent,
        /// passes the record and smazat to AktualizujTabulku with that type's table, and renames
        /// matching tree nodes. A type with no tab page skips only the tab step.
        /// </summary>
        private void AktualizujRadek(Cidlo cidlo, bool smazat)
        {
            if (cidlo != null)
            {
                TabPage zalozka = VratZalozku(cidlo.Typ);

                if (zalozka != null && !tabControl1.TabPages.Contains(zalozka))
                {
                    tabControl1.TabPages.Add(zalozka);
                }

                AktualizujTabulku(GlobNast.DejTabulkuZarizeni(cidlo.Typ), cidlo, smazat);

                // Only nodes three levels deep are searched. A match has a Name equal to the type
                // character followed by the number, e.g. 'H' and 5 give "H5", and its text becomes
                // the current Nazev.
                foreach (TreeNode node in strom.Nodes)
                {
                    foreach (TreeNode pokoj in node.Nodes)
                    {
                        foreach (TreeNode nodeX in pokoj.Nodes)
                        {
                            if (nodeX.Name == cidlo.Typ + Convert.ToString(cidlo.Cislo))
                            {
                                nodeX.Text = cidlo.Nazev;
                            }
                        }
                    }
                }
            }

        }
        
        /// <summary>
        /// Maps a type character to its tab page; upper and lower case are separate types, e.g. 'C'
        /// and 'c'. Any character not listed returns null.
        /// </summary>
        private TabPage VratZalozku(char typ)
        {
            switch (typ)
            {
                case 'T':
                    return tpPK;
                case 'H':
                    return tpHD;
                case 'Z':
                    return tpTS;
                case '1':
                    return tpBP1;
                case 'd':
                    return tpBP7;
                case 'M':
                    return tpHT;
                case 'W':
                    return tpWS;
                case 'C':
                    return tpHC;
                case 'c':
                    return tpET7;
                case 'L':
                    return tpSB;
                case 'U':
                    return tpDK;
                case 's':
                    return tpBSP;
                case 'h':
                    return tpBHD;
                case 'm':
                    return tpBHT;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Counts weeks in blocks of seven days from 1 January, not calendar weeks: days 1–6 are
        /// week 1, days 7–13 week 2, and so on; the result is true for an even number. Example: day
        /// 7 gives 7 / 7 + 1 = 2, true; day 14 gives 3, false. The count restarts each year, so 31
        /// December (day 365, week 53) and 1 January (week 1) both give false.
        /// </summary>
        private bool JeSudyTyden()
        {
            int cisloTydne = DateTime.Now.DayOfYear / 7 + 1;

            return cisloTydne % 2 == 0;

        }
        
    }
}
