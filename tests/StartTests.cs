/*
 * Checks what EGG.Start leaves with A.d77 and B.d77; the assembly attribute below runs tests one
 * at a time, as they share static UI.Config, UI.Main and M_API state.
 */
using System.Linq;
using System.Windows.Forms;
using ui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests : Game
{
	[Fact]
	public void StartFillsMenusDrivesAndCaption()
	{
		Assert.Equal("A.d77", Main.Text);
		Assert.Equal(7, Field<MenuStrip>("MainMenu").Items.Count);
		var drive1 = Field<ToolStripComboBox>("Drive1List");
		var drive2 = Field<ToolStripComboBox>("Drive2List");
		Assert.Equal(new object[] { "A.d77", "B.d77" }, drive1.Items.Cast<object>().ToArray());
		Assert.Equal(0, drive1.SelectedIndex);
		Assert.Equal(1, drive2.SelectedIndex);
		Assert.True(drive2.Enabled);
	}
}
