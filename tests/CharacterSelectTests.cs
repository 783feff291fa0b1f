/*
 * Checks that choosing the third character stores 3 under "selection" and shows only preview o3,
 * and that play and back then request "menusence" and "star", in that order.
 */
using UnityEngine;
using Xunit;

public class CharacterSelectTests : SceneTest
{
	[Fact]
	public void ChoosingSavesTheSelectionShowsOnlyItsPreviewAndPlayOrBackLoad()
	{
		var select = Make<characterselection>();
		Host.Frame();
		select.my3();
		Assert.Equal(3, PlayerPrefs.GetInt("selection"));
		Assert.True(select.o3.activeSelf);
		Assert.False(select.o1.activeSelf || select.o2.activeSelf || select.o4.activeSelf);
		select.playbutton();
		Assert.Equal("menusence", Host.LoadRequests[0]);
		select.backlevel();
		Assert.Equal("star", Host.LoadRequests[1]);
	}
}
