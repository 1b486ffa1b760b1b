/*
 * Builds a three-box chain of start, puzzle and end, enters the first two and marks the puzzle
 * reached, then prints each box's depth and reached-next result, followed by the shared game
 * option, _298 and the saved file's text.
 */
#:project ../src/Box.csproj

G._132 = new Game { _216 = 3, _217 = new int[] { 1, 2, 3 }, _215 = true };
Box end = new Box { m_id = 3, m_path = "1.2.3", m_type = Box.TYPE.END, m_nextBoxes = new Box[0] };
Box puzzle = new Box { m_id = 2, m_path = "1.2", m_type = Box.TYPE.PUZZLE, m_nextBoxes = new Box[] { end } };
Box start = new Box { m_id = 1, m_path = "1", m_type = Box.TYPE.START, m_nextBoxes = new Box[] { puzzle } };
start.Enter();
puzzle.Enter();
puzzle.m_reached = true;
foreach (Box box in new Box[] { start, puzzle, end })
{
	Console.WriteLine($"{box.m_path}: depth {box.GetDepth()}, reached next {box.HasReachedNext()}");
}
Console.WriteLine($"option {G._132.m_optionNewgame}, _298 {G._132._298}, newgame.sav {File.ReadAllText("newgame.sav")}");
