/// <summary>
/// Holds one node of a linked graph of typed boxes: neighbour ids and boxes, a dotted path, and
/// progress flags. GetDepth counts path segments, HasReachedNext checks successors, and Enter runs
/// once, moving the shared m_optionNewgame index forward to this box's last later position in
/// G._132._217.
/// </summary>
public class Box
{
	public enum TYPE
	{
		START = 257,
		END = 260,
		PUZZLE = 256,
		STEP = 258,
		CINEMATIC = 259,
		DESTINY = 261
	}

	public TYPE m_type;

	public int m_id;

	public string m_name;

	public string m_label;

	public Script m_scriptEnter;

	public Script m_scriptExit;

	public bool m_flag;

	public int[] m_previousIds;

	public int[] m_nextIds;

	public Box[] m_previousBoxes;

	public Box[] m_nextBoxes;

	public string m_path;

	public int m_idDestinyChoice;

	public bool m_reached;

	public Box[] m_linkedBoxes;

	public bool m_entered;

	public bool m_unlocked;

	public bool m_enabled;

	public int GetDepth()
	{
		// Depth is dots plus one, so path "1.4.2" gives 3.
		int depth = 1;
		for (int i = 0; i < this.m_path.Length; i++)
		{
			if (this.m_path[i] == '.')
			{
				depth++;
			}
		}
		return depth;
	}

	public bool HasReachedNext()
	{
		for (int i = 0; i < this.m_nextBoxes.Length; i++)
		{
			if (this.m_nextBoxes[i].m_reached)
			{
				return true;
			}
		}
		return false;
	}

	public void Enter()
	{
		// Repeat calls do nothing while m_entered stays true.
		if (this.m_entered)
		{
			return;
		}
		this.m_entered = true;
		int optionNewgame = G._132.m_optionNewgame;
		// Only entries after the current index count, and the last match wins, so the index never
		// moves backward.
		for (int i = optionNewgame + 1; i < G._132._216; i++)
		{
			if (G._132._217[i] == this.m_id)
			{
				optionNewgame = i;
			}
		}
		if (optionNewgame != G._132.m_optionNewgame)
		{
			G._132.m_optionNewgame = optionNewgame;
			// Runs only when the index actually changed.
			G._132.__145();
		}
		if (G._132._215)
		{
			if (this.m_type == TYPE.PUZZLE || this.m_type == TYPE.DESTINY)
			{
				G._132._298 = true;
			}
		}
	}
}
