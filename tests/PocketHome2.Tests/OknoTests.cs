/*
 * Drives Form1's toolbar and settings tree the way a user would, then checks which panel or tab
 * page is shown. Each test opens a window with Okno.Otevri and closes it in a finally block, so a
 * failing assertion leaves no form behind.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PocketHome2.Tests
{
    public class OknoTests
    {
        [Fact]
        public void ToolbarReachesEachView()
        {
            Form1 f = Okno.Otevri();
            try
            {
                ToolStrip lista = Okno.Pole<ToolStrip>(f, "toolStrip1");
                var pohledy = new Dictionary<string, string>
                {
                    { "tsbPrvky", "tabControl1" }, { "tsbPudorys", "pPudorys" },
                    { "tsbProgramy", "pProgramy" }, { "tsbNastaveni", "pNastaveni" }
                };
                foreach (var p in pohledy)
                {
                    // Application.DoEvents lets the work queued by the click finish before any
                    // visibility is read.
                    lista.Items[p.Key].PerformClick();
                    Application.DoEvents();
                    // Exactly one view may be visible: the one mapped to the clicked button is
                    // visible and every other one is hidden.
                    foreach (string jiny in pohledy.Values)
                        Assert.Equal(jiny == p.Value, Okno.Pole<Control>(f, jiny).Visible);
                }
            }
            finally { Okno.Zavri(f); }
        }

        [Fact]
        public void EachSettingsNodeSelectsItsPage()
        {
            Form1 f = Okno.Otevri();
            try
            {
                Okno.Pole<ToolStrip>(f, "toolStrip1").Items["tsbNastaveni"].PerformClick();
                TreeView strom = Okno.Pole<TreeView>(f, "stromNastaveni");
                TabControl stranky = Okno.Pole<TabControl>(f, "tcNastaveni");
                var uzly = new List<TreeNode>();
                // Only two levels are collected, the top nodes and their direct children, so
                // deeper nodes are never checked.
                foreach (TreeNode n in strom.Nodes)
                {
                    uzly.Add(n);
                    foreach (TreeNode m in n.Nodes)
                        uzly.Add(m);
                }
                Assert.True(uzly.Count >= 12);
                foreach (TreeNode n in uzly)
                {
                    strom.SelectedNode = n;
                    Application.DoEvents();
                    // A node and its settings tab page share a Name, and that is what ties them
                    // together here.
                    Assert.Equal(n.Name, stranky.SelectedTab.Name);
                }
            }
            finally { Okno.Zavri(f); }
        }
    }
}
