/*
 * xUnit checks of Box: depth from dot-separated path segments, HasReachedNext once any next box is
 * reached, and how Enter changes the shared G._132 option, save file and _298 flag.
 */
using System.IO;
using Xunit;

public class BoxTests
{
	[Fact]
	public void GetDepthCountsDots()
	{
		Assert.Equal(3, new Box { m_path = "1.2.3" }.GetDepth());
		Assert.Equal(1, new Box { m_path = "4" }.GetDepth());
	}

	[Fact]
	public void HasReachedNextOnceAnyNextIsReached()
	{
		Box next = new Box();
		Box box = new Box { m_nextBoxes = new Box[] { new Box(), next } };
		Assert.False(box.HasReachedNext());
		next.m_reached = true;
		Assert.True(box.HasReachedNext());
	}

	[Fact]
	public void EnterMovesOptionToLastMatchAndSaves()
	{
		File.Delete("newgame.sav");
		G._132 = new Game { _216 = 4, _217 = new int[] { 7, 7, 3, 7, 7 }, _215 = true };
		// With _215 set, Enter on this PUZZLE box must yield option 3, save "3" and set _298.
		new Box { m_id = 7, m_type = Box.TYPE.PUZZLE }.Enter();
		Assert.Equal(3, G._132.m_optionNewgame);
		Assert.Equal("3", File.ReadAllText("newgame.sav"));
		Assert.True(G._132._298);
	}

	[Fact]
	public void EnterRules()
	{
		G._132 = new Game { _216 = 3, _217 = new int[] { 7, 3, 3 } };
		Box box = new Box { m_id = 3, m_type = Box.TYPE.PUZZLE };
		box.Enter();
		G._132.m_optionNewgame = 0;
		// Entering again after the reset must leave the option at 0.
		box.Enter();
		Assert.Equal(0, G._132.m_optionNewgame);
		Assert.False(G._132._298);

		File.Delete("newgame.sav");
		G._132 = new Game { m_optionNewgame = 1, _216 = 3, _217 = new int[] { 3, 3, 7 }, _215 = true };
		// A STEP box leaves the option and flag unchanged and writes no save file.
		new Box { m_id = 3, m_type = Box.TYPE.STEP }.Enter();
		Assert.Equal(1, G._132.m_optionNewgame);
		Assert.False(File.Exists("newgame.sav"));
		Assert.False(G._132._298);
	}
}
