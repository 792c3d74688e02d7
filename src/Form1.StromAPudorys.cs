/*
 * Edits a three-level TreeView, strom, and draws the pudorys canvas for the level-0 entry chosen
 * in vybranePatro. Level-0 nodes stay at the same positions as the vybranePatro items and as the
 * per-entry slots of cary, pocetCar and GlobNast.pudorysPozadi, so reordering or deleting one
 * moves all of them through PosunPudorysuNahoru. Level-1 nodes carry a Tag that indexes the
 * napisMistnosti labels, and level-2 nodes are matched to Cidlo objects by Name through
 * NajdiCidlo. Edit mode is recorded only by kreslitNekreslit showing the msg26 text. In edit mode,
 * canvas clicks draw or remove lines snapped to a 10-pixel grid, and icons and labels can be
 * dragged. NamalujVse rebuilds the whole picture and runs after most changes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Data;

namespace PocketHome2
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Moves the selected node one step up (nahoru) or down among its siblings. At an edge, a
		/// level-2 node can instead cross into the neighbouring level-1 node, and from there into
		/// the next level-0 node. Level-0 and level-1 nodes never leave their parent.
		/// </summary>
		private void PosunVeStromu(Boolean nahoru)
		{
			if (strom.SelectedNode != null)
			{
				int smer = 1;

				if (nahoru)
				{
					smer = -1;
				}

				Int32 Uroven = 0;
				Int32 Index = 0;
				Int32 IndexRoditel = 0;
				Int32 IndexPodrizeny = 0;

				Uroven = strom.SelectedNode.Level;
				Index = strom.SelectedNode.Index;

				// Level-0 and level-1 nodes move only if a sibling exists in that direction.
				// Level-2 nodes always pass, because case 2 handles their edges.
				if (Uroven == 2 || (nahoru && Index > 0) ||  (!nahoru && strom.SelectedNode.NextNode != null))
				{
					if (Uroven > 0)
					{
						// IndexRoditel holds the parent's position. It is read before Remove,
						// because a removed node loses its Parent.
						IndexRoditel = strom.SelectedNode.Parent.Index;
					}

					if (Uroven > 1)
					{
						// IndexPodrizeny holds the grandparent's position, which is only needed
						// for level-2 nodes.
						IndexPodrizeny = strom.SelectedNode.Parent.Parent.Index;
					}

					TreeNode Node = strom.SelectedNode;
					strom.SelectedNode.Remove();

					// After Remove the siblings shift, so the old index plus smer is the target
					// slot. Moving up from 3 inserts at 2; moving down from 3 inserts at 4, which
					// is directly after the former next sibling.
					Index = Index + smer;

					switch (Uroven)
					{
						case 0:
							strom.Nodes.Insert(Index, Node);
							strom.SelectedNode = strom.Nodes[Index];
							// The entry data of the new and old positions are swapped: with nahoru
							// the call swaps Index and Index+1, otherwise Index and Index-1.
							PosunPudorysuNahoru(nahoru, Index);
							break;
						case 1:
							strom.Nodes[IndexRoditel].Nodes.Insert(Index, Node);
							strom.SelectedNode = strom.Nodes[IndexRoditel].Nodes[Index];
							break;
						case 2:
							// This undoes the generic step, so Index is again the node's old slot,
							// and the branches below pick the target.
							Index = Index - smer;
							if (nahoru)
							{
								if (Index > 0)
								{
									Index = Index + smer;
								}
								else
								{
									// At slot 0, the node goes to the end of the previous level-1
									// sibling. A node at slot 0 of parent 2, for example, is
									// appended at slot Count of parent 1.
									if (IndexRoditel > 0)
									{
										IndexRoditel--;
										Index = strom.Nodes[IndexPodrizeny].Nodes[IndexRoditel].Nodes.Count;
									}
									else
									{
										// At the first level-1 node, the node goes to the end of
										// the last level-1 node of the previous level-0 node, if
										// that one has children. Otherwise Index stays 0 and the
										// node is reinserted where it was.
										if (IndexPodrizeny > 0)
										{
											if (strom.Nodes[IndexPodrizeny - 1].Nodes.Count > 0)
											{
												IndexPodrizeny--;
												IndexRoditel = strom.Nodes[IndexPodrizeny].Nodes.Count - 1;
												Index = strom.Nodes[IndexPodrizeny].Nodes[IndexRoditel].Nodes.Count;
											}
										}
									}
								}
							}
							else
							{
								// The node has already been removed, so Index below Count means a
								// later sibling existed. With old slot 2 of 4 children, Count
								// becomes 3 and the node is inserted at slot 3, after that
								// sibling.
								if (Index < strom.Nodes[IndexPodrizeny].Nodes[IndexRoditel].Nodes.Count)
								{
									Index = Index + smer;
								}
								else
								{
									// At the last slot, the node goes to slot 0 of the next
									// level-1 sibling, or to slot 0 of the first level-1 node of
									// the next level-0 node if it has children. Otherwise Index
									// equals Count and the node is appended back in place.
									if (IndexRoditel < strom.Nodes[IndexPodrizeny].Nodes.Count - 1)
									{
										IndexRoditel++;
										Index = 0;
									}
									else
									{
										if (IndexPodrizeny < strom.Nodes.Count - 1)
										{
											if (strom.Nodes[IndexPodrizeny + 1].Nodes.Count > 0)
											{
												IndexPodrizeny++;
												IndexRoditel = 0;
												Index = 0;
											}
										}
									}
								}
							}

							strom.Nodes[IndexPodrizeny].Nodes[IndexRoditel].Nodes.Insert(Index, Node);
							strom.SelectedNode = strom.Nodes[IndexPodrizeny].Nodes[IndexRoditel].Nodes[Index];
							// OpravCidlaPodleStromu gets the node's new parent and both ancestor
							// texts. The canvas is then redrawn, because the node may now belong
							// to another level-0 entry.
							OpravCidlaPodleStromu(1, strom.SelectedNode.Parent, strom.SelectedNode.Parent.Parent.Text, strom.SelectedNode.Parent.Text);

							NamalujVse(vybranePatro.SelectedIndex, 1.00);
							break;
					}
				}
			}

		}
		private void prejmenovat_Click(System.Object sender, System.EventArgs e)
		{
			OpravaNazvu();
		}

		/// <summary>
		/// Deletes the selected node only if it has no children, so non-empty level-0 and level-1
		/// nodes are kept.
		/// </summary>
		private void smazat_Click(System.Object sender, System.EventArgs e)
		{
			if (strom.SelectedNode != null)
			{
				if (strom.SelectedNode.IsEditing)
				{
					// EndEdit(true) cancels a running rename before the node is removed.
					strom.SelectedNode.EndEdit(true);
				}
				if (strom.SelectedNode != null && strom.SelectedNode.Nodes.Count == 0)
				{
					Int32 Index = strom.SelectedNode.Index;
					Int32 i;
					Int32 j;

					switch (strom.SelectedNode.Level)
					{
						case 0:
							// Pairwise swaps from Index to the end carry the deleted entry's
							// lines, count, background and vybranePatro text to the last slot j,
							// keeping the others in order. Deleting entry 1 of 4 swaps 1 with 2,
							// then 2 with 3, and j ends at 3.
							j = Index;
							while (j < strom.Nodes.Count - 1)
							{
								PosunPudorysuNahoru(true, j);
								j = j + 1;
							}
							// Lines are stored from slot 1 with no gaps, so clearing stops at the
							// first null.
							i = 1;
							while (cary[j, i] != null)
							{
								cary[j, i] = null;
								i++;
							}
							vybranePatro.Items.RemoveAt(j);
							pocetCar[j] = 0;
							strom.SelectedNode.Remove();
							break;
						case 2:
							Cidlo cid = NajdiCidlo(strom.SelectedNode.Name);
							SmazCidlo(cid);
							break;
						default:
							// Level-1 nodes reach here. Their Tag gives the napisMistnosti slot,
							// whose label is disposed and set to null before the node is removed.
							napisMistnosti[Convert.ToInt16(strom.SelectedNode.Tag)].Dispose();
							napisMistnosti[Convert.ToInt16(strom.SelectedNode.Tag)] = null;
							strom.SelectedNode.Remove();
							break;
					}
				}
			}
		}

		private void strom_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
		{

		}

		/// <summary>
		/// Applies a finished rename. The label has its diacritics removed and is written by code,
		/// so the edit is cancelled to stop the control from storing the raw text.
		/// </summary>
		private void strom_AfterLabelEdit(Object sender, NodeLabelEditEventArgs e)
		{
			strom.LabelEdit = false;

			String text = null;

			// A null Label means the edit was cancelled, so the current text is kept and still
			// propagated.
			if (e.Label != null)
			{
				text = e.Label;
			}
			else
			{
				text = strom.SelectedNode.Text;
			}

			text = VyhodDiakritiku(text);

			e.CancelEdit = true;
			strom.SelectedNode.Text = text;

			// The new name is copied to related data by level: the vybranePatro item, the
			// napisMistnosti label, or the Cidlo with its tooltip, row, caption and detail view.
			switch (strom.SelectedNode.Level)
			{
				case 0:
					vybranePatro.Items[strom.SelectedNode.Index] = text;
					OpravCidlaPodleStromu(0, strom.SelectedNode, text, null);
					break;
				case 1:
					OpravCidlaPodleStromu(1, strom.SelectedNode, strom.SelectedNode.Parent.Text, text);
					napisMistnosti[Convert.ToInt16(strom.SelectedNode.Tag)].Text = text;
					break;
				case 2:
					Cidlo cid = NajdiCidlo(strom.SelectedNode.Name);
					if (cid != null)
					{
						cid.Nazev = text;
						VytvorToolTipProCidlo(obrazCidla[cid.Cislo], text);
						AktualizujRadek(cid, false);
						VytvorNapisCidla(cid);
						ZobrazDetailPrvku(false, false);
					}
					break;
				default:
					break;
            }
		}
		/// <summary>
		/// Renaming is enabled only for this one edit; strom_AfterLabelEdit turns LabelEdit off
		/// again.
		/// </summary>
		private void OpravaNazvu()
		{
			strom.LabelEdit = true;
			strom.SelectedNode.BeginEdit();
		}
		/// <summary>
		/// Decomposes to Unicode form D, where an accented letter becomes a base letter plus
		/// combining marks, then drops every NonSpacingMark character. "č" becomes "c" + U+030C,
		/// which leaves "c". Letters that do not decompose, such as "ł", are kept. s must not be
		/// null.
		/// </summary>
		public static string VyhodDiakritiku(string s)
		{
			s = s.Normalize(NormalizationForm.FormD);
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < s.Length; i++)
				if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(s[i]) !=
					   System.Globalization.UnicodeCategory.NonSpacingMark)
					sb.Append(s[i]);

			return sb.ToString();
		}

		/// <summary>
		/// A right click starts renaming. Any other button moves vybranePatro to the node's level-0
		/// entry, checked against its item count. For level-2 nodes it also shows the Cidlo.
		/// </summary>
		private void strom_NodeMouseClick(System.Object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			strom.SelectedNode = e.Node;

			if (e.Button == MouseButtons.Right)
			{
				OpravaNazvu();
			}
			else
			{
				switch (strom.SelectedNode.Level)
				{
					case 0:
						if (vybranePatro.Items.Count > strom.SelectedNode.Index)
						{
							vybranePatro.SelectedIndex = strom.SelectedNode.Index;
						}
						break;
					case 1:
						if (vybranePatro.Items.Count > strom.SelectedNode.Parent.Index)
						{
							vybranePatro.SelectedIndex = strom.SelectedNode.Parent.Index;
						}
						break;
					case 2:
						if (vybranePatro.Items.Count > strom.SelectedNode.Parent.Parent.Index)
						{
							vybranePatro.SelectedIndex = strom.SelectedNode.Parent.Parent.Index;
						}
						// The Cidlo is shown in the tab control when that is visible; otherwise it
						// is shown only if the detail panel is already open. NajdiRadek runs in
						// both cases.
						if (tabControl1.Visible)
						{
							ZobrazTabPageAktualnihoCidla(NajdiCidlo(strom.SelectedNode.Name));
						}
						else
						{
							if (pDetail.Visible)
							{
								NastavAktualniCidlo(NajdiCidlo(strom.SelectedNode.Name));
								nastavMenu(5);
								ZobrazDetailPrvku(false, true);
								prejmenovat.Visible = true;
								smazat.Visible = true;
							}
						}
						NajdiRadek(strom.SelectedNode.Name);
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Works like a left click, but on a level-2 node it always opens the detail view,
		/// whichever panel is visible.
		/// </summary>
		private void strom_NodeMouseDoubleClick(System.Object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			strom.SelectedNode = e.Node;

			switch (strom.SelectedNode.Level)
			{
				case 0:
					if (vybranePatro.Items.Count > strom.SelectedNode.Index)
					{
						vybranePatro.SelectedIndex = strom.SelectedNode.Index;
					}
					break;
				case 1:
					if (vybranePatro.Items.Count > strom.SelectedNode.Parent.Index)
					{
						vybranePatro.SelectedIndex = strom.SelectedNode.Parent.Index;
					}
					break;
				case 2:
					if (vybranePatro.Items.Count > strom.SelectedNode.Parent.Parent.Index)
					{
						vybranePatro.SelectedIndex = strom.SelectedNode.Parent.Parent.Index;
					}
					NajdiRadek(strom.SelectedNode.Name);
					NastavAktualniCidlo(NajdiCidlo(strom.SelectedNode.Name));
					nastavMenu(5);
					ZobrazDetailPrvku(false, true);
					prejmenovat.Visible = true;
					smazat.Visible = true;

					break;
				default:
					break;
			}
		}
		private void patro_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			NamalujVse(vybranePatro.SelectedIndex, 1.00);
		}
		/// <summary>
		/// Toggles edit mode, whose only record is the button text: msg26 means on, and the canvas,
		/// icon and label handlers test for it. kresli is cleared first, so a line started with one
		/// click is dropped.
		/// </summary>
		private void kreslitNekreslit_Click(System.Object sender, System.EventArgs e)
		{
			kresli = false;
			if (vybranePatro.Items.Count > 0)
			{
				if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg25"))
				{
					kreslitNekreslit.Text = GlobNast.LocRM.GetString("msg26");
					kreslitNekreslit.Image = Properties.Resources.nekreslit;
					smazatPosledniCaru.Enabled = true;
				}
				else
				{
					kreslitNekreslit.Text = GlobNast.LocRM.GetString("msg25");
					kreslitNekreslit.Image = Properties.Resources.kreslit;
					smazatPosledniCaru.Enabled = false;
				}
				NamalujVse(vybranePatro.SelectedIndex, 1.00);
			}
		}
		/// <summary>
		/// Lines sit in slots 1..pocetCar, so the last one is at slot pocetCar. NachystejPlochu
		/// clears the image before the redraw.
		/// </summary>
		private void smazatPosledniCaru_Click(System.Object sender, System.EventArgs e)
		{
			if (pocetCar[vybranePatro.SelectedIndex] > 0)
			{
				cary[vybranePatro.SelectedIndex, pocetCar[vybranePatro.SelectedIndex]] = null;
				pocetCar[vybranePatro.SelectedIndex]--;
				NachystejPlochu();
				NamalujVse(vybranePatro.SelectedIndex, 1.00);
			}
		}
		/// <summary>
		/// Shrinks the Left positions of the napisMistnosti labels when the rightmost one lies
		/// beyond the canvas width. Top values are left unchanged.
		/// </summary>
		private void prizpusobitPudorys_Click(System.Object sender, System.EventArgs e)
		{
			int sirkaP;
			int min;
			int max;
			int i;

			sirkaP = pudorys.Width;
			max = 0;
			min = 0;

			for (i = 0; i < GlobNast.Max_pocet_mistnosti; i++)
			{
				if (napisMistnosti[i] != null)
				{
					if (napisMistnosti[i].Left > max)
					{
						max = napisMistnosti[i].Left;
					}
					if (napisMistnosti[i].Top > min)
					{
						min = napisMistnosti[i].Top;
					}
				}
			}

            double meritko = 1.00;
			
			// The scale fits the rightmost Left plus a 200-pixel margin into the width. A width of
			// 800 and a Left of 1000 give 800/1200 ≈ 0.667, which moves that label to 667.
			if (max > sirkaP)
			{
				max = max + 200;
				meritko = Convert.ToDouble(sirkaP) / Convert.ToDouble(max);
			}

			if (meritko != 1.00)
			{
				for (i = 0; i < GlobNast.Max_pocet_mistnosti; i++)
				{

					if (napisMistnosti[i] != null)
					{
						napisMistnosti[i].Left = Convert.ToInt16((napisMistnosti[i].Left) * meritko);
					}
				}
			}

			NamalujVse(vybranePatro.SelectedIndex, 1.00);
		}
		/// <summary>
		/// In edit mode, hides the icon and uses a 60×90 copy of its image as the cursor while
		/// dragging; that is the size VytvorObrazCidla gives icons.
		/// </summary>
		private void obrazCidla_mouseDown(Object sender, MouseEventArgs e)
		{
			if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg26"))
			{
				PictureBox item = sender as PictureBox;
				item.Visible = false;

				int x = -1;
				// The sender must be one of the obrazCidla icons; the search stops at the first
				// match.
				for (int i = 0; x == -1 && i < GlobNast.Max_pocet_cidel; i++)
				{
					if (obrazCidla[i] != null)
					{
						if (obrazCidla[i] == item)
						{
							x = i;
						}
					}
				}

				if (x >= 0)
				{
					Bitmap bmp = new Bitmap(60, 90);
					Graphics g = Graphics.FromImage(bmp);
					g.DrawImage(item.Image, new Rectangle(0, 0, 60, 90));
					this.Cursor = new Cursor(bmp.GetHicon());
				}
			}
		}
		/// <summary>
		/// Drops a dragged icon by centring it on the pointer, read relative to the icon. Left 100,
		/// X 200 and width 60 give a new Left of 270.
		/// </summary>
		private void obrazCidla_mouseUp(Object sender, MouseEventArgs e)
		{
			if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg26"))
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;

				PictureBox item = sender as PictureBox;
				e = new MouseEventArgs(e.Button, e.Clicks, item.PointToClient(MousePosition).X, item.PointToClient(MousePosition).Y, e.Delta); // Mono gives a control hidden on MouseDown its MouseUp point in other coordinates
				item.Left = item.Left + e.X - Convert.ToInt16(item.Width / 2);
				item.Top = item.Top + e.Y - Convert.ToInt16(item.Height / 2);
				item.Visible = true;

				int x = -1;
				for (int i = 0; x == -1 && i < GlobNast.Max_pocet_cidel; i++)
				{
					if (obrazCidla[i] != null)
					{
						if (obrazCidla[i] == item)
						{
							x = i;
						}
					}
				}

				// obrazCidla and cidla share indexes, because VytvorObrazCidla files each icon
				// under its Cidlo.Cislo. The new position is therefore written back to the
				// matching Cidlo.
				if (x >= 0)
				{
					cidla[x].Poloha_x = item.Left;
					cidla[x].Poloha_y = item.Top;
				}

				NachystejPlochu();
				NamalujVse(vybranePatro.SelectedIndex, 1.00);
			}
		}
		/// <summary>
		/// Outside edit mode, a double-click on an icon makes its Cidlo current and opens its tab,
		/// controller, table row and tree node.
		/// </summary>
		private void obrazCidla_DoubleClick(Object sender, EventArgs e)
		{
			if (kreslitNekreslit.Text != GlobNast.LocRM.GetString("msg26"))
			{
				PictureBox item = sender as PictureBox;
				Cidlo cid;

				int x = -1;
				for (int i = 0; x == -1 && i < GlobNast.Max_pocet_cidel; i++)
				{
					if (obrazCidla[i] != null)
					{
						if (obrazCidla[i] == item)
						{
							x = i;
						}
					}
				}

				if (x >= 0)
				{
					cid = cidla[x];

					strom.Focus(); // the icon takes no focus: Mono validates the hidden detail's program box only when the focus moves, which must be before akt_cidlo changes
					ZobrazTabPageAktualnihoCidla(cid);
					NastavAktualniCidlo(cid);
					ZobrazOvladac();
                    NajdiRadek(cid);
					NajdiCidloVeStromu();
				}
			}
		}
		/// <summary>
		/// Label dragging works as for icons, but the cursor is the label text drawn in
		/// pismoNapisMistnosti.
		/// </summary>
		private void napisMistnosti_mouseDown(Object sender, MouseEventArgs e)
		{
			if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg26"))
			{
				Label znackaItem = sender as Label;
				znackaItem.Visible = false;

				Bitmap bmp = new Bitmap(znackaItem.Width, znackaItem.Height);
				Graphics g = Graphics.FromImage(bmp);
				g.DrawString(znackaItem.Text, pismoNapisMistnosti, Brushes.Black, new Rectangle(0, 0, znackaItem.Width, znackaItem.Height));

				this.Cursor = new Cursor(bmp.GetHicon());
			}
		}
		private void napisMistnosti_mouseUp(Object sender, MouseEventArgs e)
		{
			if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg26"))
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;

				Label item = sender as Label;
				e = new MouseEventArgs(e.Button, e.Clicks, item.PointToClient(MousePosition).X, item.PointToClient(MousePosition).Y, e.Delta); // Mono gives a control hidden on MouseDown its MouseUp point in other coordinates
				item.Left = item.Left + e.X - Convert.ToInt16(item.Width / 2);
				item.Top = item.Top + e.Y - Convert.ToInt16(item.Height / 2);
				item.Visible = true;

				// The Tag gives the napisMistnosti slot of the dragged label.
				napisMistnosti[Convert.ToInt16(item.Tag)].Left = item.Left;
				napisMistnosti[Convert.ToInt16(item.Tag)].Top = item.Top;
			}
			// The redraw runs even outside edit mode.
			NachystejPlochu();
			NamalujVse(vybranePatro.SelectedIndex, 1.00);
		}
		/// <summary>
		/// In edit mode, a right click deletes a line near the pointer, and any other button draws
		/// lines. The first click sets the start and turns kresli on; the second click appends the
		/// line.
		/// </summary>
		private void pudorys_MouseDown(object sender, MouseEventArgs e)
		{
			if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg26"))
			{
				int smazouci = 0;
				int i, index;
				Cara topena;

				if (e.Button == MouseButtons.Right)
				{
					if (!kresli)
					{
						// Hit-test tolerance in pixels.
						Int32 vzdalenost = 1;// predpokladana vzdalenost od dane cary
						index = -1;
						for (i = 1; i <= pocetCar[vybranePatro.SelectedIndex]; i++)
						{
							// The test uses the wall where it is drawn, snapped to the grid.
							topena = new Cara();
							topena.odX = PrichytKMrizce(cary[vybranePatro.SelectedIndex, i].odX);
							topena.odY = PrichytKMrizce(cary[vybranePatro.SelectedIndex, i].odY);
							topena.doX = PrichytKMrizce(cary[vybranePatro.SelectedIndex, i].doX);
							topena.doY = PrichytKMrizce(cary[vybranePatro.SelectedIndex, i].doY);
							// The bounding-box test discards clicks outside the segment's
							// rectangle, widened by vzdalenost, before the square roots are computed.
							if (((topena.doX >= topena.odX && e.X >= topena.odX - vzdalenost && e.X <= topena.doX + vzdalenost) ||
								  (topena.doX < topena.odX && e.X <= topena.odX + vzdalenost && e.X >= topena.doX - vzdalenost))
									&&
								   ((topena.doY >= topena.odY && e.Y >= topena.odY - vzdalenost && e.Y <= topena.doY + vzdalenost) ||
								   ((topena.doY < topena.odY && e.Y <= topena.odY + vzdalenost && e.Y >= topena.doY - vzdalenost))))
							{
								// A point lies on a segment exactly when its distances to both
								// ends add up to the segment's length, so the excess is compared
								// with vzdalenost. For (0,0)-(100,0), a click at (50,5) gives
								// 2×50.25−100 = 0.5 and hits; a click at (50,8) gives 1.27 and
								// misses.
								if (Math.Abs(Math.Sqrt(Math.Pow(topena.odX - e.X, 2) + Math.Pow(topena.odY - e.Y, 2)) +
								   Math.Sqrt(Math.Pow(topena.doX - e.X, 2) + Math.Pow(topena.doY - e.Y, 2)) -
								   Math.Sqrt(Math.Pow(topena.odX - topena.doX, 2) + Math.Pow(topena.odY - topena.doY, 2))) <= vzdalenost)
								{
									// There is no break, so when several lines match, the one in
									// the highest slot (the most recently added) wins.
									index = i;
								}
							}
						}
						if (index >= 0)
						{
							// The hit line is shown in red while the question is open. An answer
							// of 'A' removes it; any other answer redraws it in barvaCary.
							topena = cary[vybranePatro.SelectedIndex, index];
							NamalujCaru(topena.odX, topena.odY, topena.doX, topena.doY, Color.Red);
							i = index;
							if (ZobrazZpravu('Q', GlobNast.LocRM.GetString("msg01")) == 'A')
							{
								// Later lines move down one slot to keep slots 1..pocetCar filled.
								// The freed last slot is set to null, because the drawing loops
								// stop at the first null.
								smazouci = i;
								while (smazouci <= pocetCar[vybranePatro.SelectedIndex])
								{
									if (smazouci < pocetCar[vybranePatro.SelectedIndex])
									{
										cary[vybranePatro.SelectedIndex, smazouci] = cary[vybranePatro.SelectedIndex, smazouci + 1];
									}
									smazouci = smazouci + 1;
								}
								cary[vybranePatro.SelectedIndex, pocetCar[vybranePatro.SelectedIndex]] = null;
								pocetCar[vybranePatro.SelectedIndex]--;
								NamalujVse(vybranePatro.SelectedIndex, 1.00);
							}
							else
							{
								NamalujCaru(topena.odX, topena.odY, topena.doX, topena.doY, barvaCary);
							}
						}
					}
				}
				else
				{
					if (kresli)
					{
						Cara z;
						// The end point is stored unsnapped; NamalujCaru snaps both ends when
						// drawing. The start has already been snapped by pudorys_MouseUp and
						// pudorys_MouseMove.
						doX = e.X;
						doY = e.Y;
						z = new Cara();
						z.odX = odX;
						z.odY = odY;
						z.doX = doX;
						z.doY = doY;
						z.kreslit = true;
						// The new line goes to slot pocetCar+1, keeping the slots from 1
						// contiguous.
						pocetCar[vybranePatro.SelectedIndex]++;
						cary[vybranePatro.SelectedIndex, pocetCar[vybranePatro.SelectedIndex]] = z;
						NamalujVse(vybranePatro.SelectedIndex, 1.00);
					}
					else
					{
						odX = e.X;
						odY = e.Y;
						doXTemp = odX;
						doYTemp = odY;
					}
					kresli = !kresli;
				}
			}
		}
		/// <summary>
		/// Each call multiplies all stored positions, so the steps compound. Two zoom-ins give
		/// 1.05² ≈ 1.1025, and a zoom-in followed by a zoom-out gives 0.9975, not 1.
		/// </summary>
		private void zvetsitPudorys_Click(object sender, EventArgs e)
		{
			NamalujVse(vybranePatro.SelectedIndex, 1.05);
		}
		
		private void zmensitPudorys_Click(object sender, EventArgs e)
		{
			NamalujVse(vybranePatro.SelectedIndex, 0.95);
		}
		/// <summary>
		/// While a line is started, draws a dashed preview directly on the control, from the
		/// snapped start to the pointer snapped to the 10-pixel grid. The next Refresh erases it.
		/// </summary>
		private void pudorys_MouseMove(object sender, MouseEventArgs e)
		{
			if (kresli)
			{
				pudorys.Refresh();
				System.Drawing.Graphics cara = pudorys.CreateGraphics();
				System.Drawing.Pen pero = new System.Drawing.Pen(barvaCaryTmp);
				pero.Width = 1;
				pero.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				pero.Color = barvaCaryTmp;

				// Rounds to the nearest multiple of 10 using Decimal.Round's default
				// round-half-to-even rule: 47 gives 50, 25 gives 20 and 35 gives 40.
				odX = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(odX) / 10, 0)) * 10);
				odY = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(odY) / 10)) * 10);
				doXTemp = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(e.X) / 10)) * 10);
				doYTemp = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(e.Y) / 10)) * 10);

				cara.DrawLine(pero, odX, odY, doXTemp, doYTemp);
				cara.Dispose();
			}
		}
		/// <summary>
		/// After a mouse-up while a line is started, paints over the previous preview in white,
		/// then draws a black dashed line from the snapped start to the snapped pointer.
		/// </summary>
		private void pudorys_MouseUp(object sender, MouseEventArgs e)
		{
			if (kresli)
			{
				System.Drawing.Graphics cara = pudorys.CreateGraphics();
				System.Drawing.Pen pero = new System.Drawing.Pen(System.Drawing.Color.White);
				pero.Width = 1;
				pero.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

				odX = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(odX) / 10, 0)) * 10);
				odY = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(odY) / 10)) * 10);
				cara.DrawLine(pero, odX, odY, doXTemp, doYTemp);
				pero.Color = System.Drawing.Color.Black;

				odX = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(odX) / 10, 0)) * 10);
				odY = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(odY) / 10)) * 10);
				doXTemp = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(e.X) / 10)) * 10);
				doYTemp = (Convert.ToInt16(Decimal.Round(Convert.ToDecimal(e.Y) / 10)) * 10);
				cara.DrawLine(pero, odX, odY, doXTemp, doYTemp);

				cara.Dispose();
			}
		}
		/// <summary>
		/// Swaps all data of entry index with its neighbour: index+1 when nahoru is true, index-1
		/// otherwise. The caller must make sure the neighbour exists. It swaps line slots 1 to 99,
		/// the line count, the background path and the vybranePatro text.
		/// </summary>
		private void PosunPudorysuNahoru(Boolean nahoru, Int32 index)
		{
			Int32 smer;
			Int32 i;
			Int32 tmpInt;
			String tmpStr;
			Cara tmpCara;

			if (nahoru)
			{
				smer = 1;
			}
			else
			{
				smer = -1;
			}

			for (i = 1; i < 100; i++)
			{
				tmpCara = cary[index, i];
				cary[index, i] = cary[index + smer, i];
				cary[index + smer, i] = tmpCara;
			}
			tmpInt = pocetCar[index];
			pocetCar[index] = pocetCar[index + smer];
			pocetCar[index + smer] = tmpInt;

			tmpStr = GlobNast.pudorysPozadi[index];
			GlobNast.pudorysPozadi[index] = GlobNast.pudorysPozadi[index + smer];
			GlobNast.pudorysPozadi[index + smer] = tmpStr;

			tmpStr = vybranePatro.Items[index].ToString();
			vybranePatro.Items[index] = vybranePatro.Items[index + smer];
			vybranePatro.Items[index + smer] = tmpStr;
		}
		/// <summary>
		/// Stores only the path; NamalujVse loads the image on each redraw.
		/// </summary>
		private void načístPůdorysToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (vybranePatro.SelectedIndex >= 0)
			{
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					String filePath = openFileDialog1.FileName;
					if (filePath != null)
					{
						GlobNast.pudorysPozadi[vybranePatro.SelectedIndex] = filePath;
						NamalujVse(vybranePatro.SelectedIndex, 1.00);
					}
				}
			}
		}
		
		private void odstranitPůdorysToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			GlobNast.pudorysPozadi[vybranePatro.SelectedIndex] = null;
			NamalujVse(vybranePatro.SelectedIndex, 1.00);
		}

		/// <summary>
		/// Column 12 of the table holds the index of the row's Cidlo in cidla; rows without a value
		/// there are ignored.
		/// </summary>
		private void tabulka_RowEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			DataGridView aktTabulka = (DataGridView)sender;

			if (aktTabulka.Rows[e.RowIndex].Cells[12].Value != null)
			{
				OdznacRadky(aktTabulka);

				NastavAktualniCidlo(cidla[Convert.ToInt16(aktTabulka.Rows[e.RowIndex].Cells[12].Value.ToString())]);
                NajdiCidloVeStromu();
			}
		}
		//Double klik na řádek tabulky
		private void tabulka_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0) tabulka_RowEnter(sender, e); // Mono raises no RowEnter when the grid gets the focus back
			ZobrazOvladac();
		}
		/// <summary>
		/// Finds the level-2 node whose Name is the current Cidlo's Typ followed by its Cislo,
		/// stopping at the first match. It then selects that node and focuses the tree; if none is
		/// found, nothing changes.
		/// </summary>
		private void NajdiCidloVeStromu()
		{
            TreeNode hledany = null;
			for (int i = 0; hledany == null && i < strom.Nodes.Count; i++)
			{
				for (int j = 0; hledany == null && j < strom.Nodes[i].Nodes.Count; j++)
				{
					for (int k = 0; hledany == null && k < strom.Nodes[i].Nodes[j].Nodes.Count; k++)
					{
						if (strom.Nodes[i].Nodes[j].Nodes[k] != null)
						{
							if (strom.Nodes[i].Nodes[j].Nodes[k].Name == String.Concat(cidla[akt_cidlo].Typ, cidla[akt_cidlo].Cislo.ToString()))
							{
								hledany = strom.Nodes[i].Nodes[j].Nodes[k];
							}
						}
					}
				}
			}

			if (hledany != null)
			{
				strom.SelectedNode = hledany;
				strom.Focus();
			}
		}

		/// <summary>
		/// Queues a new read for every Cidlo whose Typ does not get 'L' from
		/// GlobNast.DejChovaniZarizeni. Its read time is set back by
		/// GlobNast.Pocet_minut_platnosti_stavu_cidla minutes before its row is refreshed. The loop
		/// includes index pocet_cidel.
		/// </summary>
		private void aktualizovat_Click(System.Object sender, System.EventArgs e)
		{
			timer9.Enabled = true;
			for (int i = 0; i <= pocet_cidel; i++)
			{
				if (cidla[i] != null)
				{
					if (GlobNast.DejChovaniZarizeni(cidla[i].Typ) != 'L')
					{

						cidla[i].Datum_precteni = DateTime.Now.AddMinutes(-GlobNast.Pocet_minut_platnosti_stavu_cidla);
						AktualizujRadek(cidla[i], false);
						seznam_pozadovanych_cidel.Add(i);
					}
				}
			}
			zjisti_proc_topi = true;
			zjisti_teplota_vsech = true;
			posli_dotaz_centralni = true;

			VyberCidloZeSeznamu();
		}

		/// <summary>
		/// Clears the image. In edit mode it then paints a dot every 10 pixels, the same step that
		/// lines are snapped to.
		/// </summary>
		private void NachystejPlochu()
		{
			pudorys.Image = null;

			if (kreslitNekreslit.Text == GlobNast.LocRM.GetString("msg26"))
			{
				Bitmap bm = new Bitmap(pudorys.Width, pudorys.Height);
				Graphics grafika = Graphics.FromImage(bm);
				Pen pero = new Pen(barvaCary); ;
				pero.Width = 1;

				for (int x = 1; x * 10 < pudorys.Width; x++)
				{
					for (int y = 1; y * 10 < pudorys.Height; y++)
					{
						grafika.DrawEllipse(pero, x * 10, y * 10, 1, 1);
					}
				}
				pudorys.Image = bm;
				grafika.Dispose();
			}
		}
		private void NamalujCaru(int odX, int odY, int doX, int doY, Color barva)
		{
			// Each line is drawn onto a new bitmap copy of the current image and then replaces it.
			// The bitmap being replaced is disposed.
			Bitmap prvniBitmap = (Bitmap)pudorys.Image;
			Bitmap druhyBitmap = new Bitmap(pudorys.Width, pudorys.Height);

			Graphics grafika2 = Graphics.FromImage(druhyBitmap);
			if (prvniBitmap != null)
			{
				grafika2.DrawImage(prvniBitmap, new Point(0, 0));
			}

			Pen pero = new Pen(barva);
			pero.Width = 4;

			odX = PrichytKMrizce(odX);
			odY = PrichytKMrizce(odY);
			doX = PrichytKMrizce(doX);
			doY = PrichytKMrizce(doY);

			grafika2.DrawLine(pero, odX, odY, doX, doY);

			pudorys.Image = druhyBitmap;
			grafika2.Dispose();
			pero.Dispose();
			if (prvniBitmap != null)
			{
				prvniBitmap.Dispose();
			}
		}

		/// <summary>
		/// Uses the same nearest-10, half-to-even rounding as the mouse handlers. Because of
		/// Convert.ToInt16, inputs must stay within about ±327,670.
		/// </summary>
		private static int PrichytKMrizce(int hodnota)
		{
			return Convert.ToInt16(Decimal.Round(Convert.ToDecimal(hodnota) / 10)) * 10;
		}

		/// <summary>
		/// Rebuilds the canvas for entry patro and multiplies the stored positions by meritko:
		/// first the background, then label and icon positions and visibility, then all lines. A
		/// negative patro leaves only the cleared surface.
		/// </summary>
		private void NamalujVse(int patro, double meritko)
		{
			NachystejPlochu();

			if (patro >= 0)
			{
				// The old background is disposed before a new one is loaded, so repeated redraws
				// do not keep old bitmaps alive.
				Image starePozadi = pudorys.BackgroundImage;
				pudorys.BackgroundImage = null;
				if (starePozadi != null)
				{
					starePozadi.Dispose();
				}
				pudorys.BackColor = tmaveSeda;
				odstranitPůdorysToolStripMenuItem.Enabled = false;

				if (GlobNast.pudorysPozadi[patro] != null && GlobNast.pudorysPozadi[patro] != "")
				{
					// Any load error is ignored, leaving the plain tmaveSeda background and the
					// remove menu item disabled.
					try
					{
						// Copying into a new Bitmap lets the loaded Image be disposed at once,
						// which releases the file that Image.FromFile keeps open.
						using (Image nactenyPudorys = Image.FromFile(GlobNast.pudorysPozadi[patro]))
						{
							pudorys.BackgroundImage = new Bitmap(nactenyPudorys);
						}
						odstranitPůdorysToolStripMenuItem.Enabled = true;
					}
					catch (Exception)
					{
					}
				}

				int i;
				string pater;
				int j;
				int k;
				int l;
				int o;
				int m;

				// A label is visible only if its level-1 node's parent text equals
				// vybranePatro.Text, with trailing spaces trimmed. A label with no matching node
				// gets an empty text, so it stays hidden unless vybranePatro.Text is also empty.
				for (i = 0; i < GlobNast.Max_pocet_mistnosti; i++)
				{
					if (napisMistnosti[i] != null)
					{
						pater = "";

						// The search stops at the first level-1 node whose Tag equals the label's
						// Tag.
						for (k = 0; pater == "" && k < strom.Nodes.Count; k++)
						{
							for (l = 0; pater == "" && l < strom.Nodes[k].Nodes.Count; l++)
							{
								if (strom.Nodes[k].Nodes[l] != null)
								{
									if ((int)(strom.Nodes[k].Nodes[l].Tag) == (int)(napisMistnosti[i].Tag))
									{
										pater = strom.Nodes[k].Nodes[l].Parent.Text;
									}
								}
							}
						}

						napisMistnosti[i].Top = Convert.ToInt32(Math.Round(Convert.ToDouble(napisMistnosti[i].Top * meritko)));
						napisMistnosti[i].Left = Convert.ToInt32(Math.Round(Convert.ToDouble(napisMistnosti[i].Left * meritko)));

						napisMistnosti[i].Visible = (pater.TrimEnd(' ') == vybranePatro.Text);
					}
				}

				for (j = 0; j < GlobNast.Max_pocet_cidel; j++)
				{
					if (obrazCidla[j] != null)
					{
						obrazCidla[j].Top = Convert.ToInt32(Math.Round(Convert.ToDouble(obrazCidla[j].Top * meritko)));
						obrazCidla[j].Left = Convert.ToInt32(Math.Round(Convert.ToDouble(obrazCidla[j].Left * meritko)));

						// Icons are matched by the Cidlo's Patro text instead, so cidla[j] must
						// exist wherever obrazCidla[j] does.
						obrazCidla[j].Visible = (cidla[j].Patro.TrimEnd(' ') == vybranePatro.Text);
					}
				}

                // The lines of every entry are scaled, not just those shown, so they stay at the
                // same scale as the labels and icons, which are also all scaled.
                if (meritko != 1.0)
                {


                    for (m = 0; m < vybranePatro.Items.Count; m++)
                    {
                        for (o = 1; cary[m, o] != null; o++)
                        {
                            cary[m, o].odX = Convert.ToInt32(Math.Round(Convert.ToDouble(cary[m, o].odX * meritko)));
                            cary[m, o].odY = Convert.ToInt32(Math.Round(Convert.ToDouble(cary[m, o].odY * meritko)));
                            cary[m, o].doX = Convert.ToInt32(Math.Round(Convert.ToDouble(cary[m, o].doX * meritko)));
                            cary[m, o].doY = Convert.ToInt32(Math.Round(Convert.ToDouble(cary[m, o].doY * meritko)));
                        }
                    }
                }

                // Lines are drawn from slot 1 up to the first null.
                for (o = 1; (o < 1000 && cary[patro, o] != null); o++)
				{
					NamalujCaru(cary[patro, o].odX, cary[patro, o].odY, cary[patro, o].doX, cary[patro, o].doY, barvaCary);
				}
			}
		}

		/// <summary>
		/// Builds the draggable 60×90 icon for a Cidlo and stores it under its Cislo, the index the
		/// handlers also use for cidla. It wires the drag and double-click handlers and places the
		/// icon at Poloha_x/Poloha_y.
		/// </summary>
		private void VytvorObrazCidla(Cidlo cidlo)
		{
			obrazCidla[cidlo.Cislo] = new PictureBox();
			obrazCidla[cidlo.Cislo].Image = GlobNast.DejObrazekZarizeni(cidlo.Typ);
			obrazCidla[cidlo.Cislo].Size = new System.Drawing.Size(60, 90);
			obrazCidla[cidlo.Cislo].SizeMode = PictureBoxSizeMode.StretchImage;
			obrazCidla[cidlo.Cislo].MouseDown += new MouseEventHandler(obrazCidla_mouseDown);
			obrazCidla[cidlo.Cislo].MouseUp += new MouseEventHandler(obrazCidla_mouseUp);
			obrazCidla[cidlo.Cislo].DoubleClick += new EventHandler(obrazCidla_DoubleClick);
			obrazCidla[cidlo.Cislo].Left = cidlo.Poloha_x;
			obrazCidla[cidlo.Cislo].Top = cidlo.Poloha_y;

			VytvorNapisCidla(cidlo);
			VytvorToolTipProCidlo(obrazCidla[cidlo.Cislo], cidlo.Nazev);

			pudorys.Controls.Add(obrazCidla[cidlo.Cislo]);
		}
	}
}
