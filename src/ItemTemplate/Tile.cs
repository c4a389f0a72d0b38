/*
 * Declares Tile, an empty user control that the item returns from GetTile.
 */
using System.Windows.Forms;

namespace ItemTemplate
{
	public class Tile : UserControl
	{
	}
}
