/*
 * Checks that every button on the main window leads to one of four screens: each click runs with a
 * handler that records the type name of the form it receives and closes it at once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KKM_PrivoNex_Utility.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensEachScreen()
        {
            using (new Stands())
            using (var main = Ui.Show<Fm_Main>())
            {
                var opened = new List<string>();
                foreach (Button bt in main.Controls.OfType<Button>())
                {
                    Ui.Run(() =>
                    {
                        Ui.OnForm = f =>
                        {
                            opened.Add(f.GetType().Name);
                            f.Close();
                        };
                        bt.PerformClick();
                    });
                }
                // Distinct keeps first-seen order, so two buttons opening the same screen still
                // pass, but the screens must first appear in this button order.
                Assert.Equal(new[] { "Fm_FiskalReg", "Fm_ModemProg", "Fm_GetFNRange", "Fm_ReadMT" }, opened.Distinct());
            }
        }
    }
}
