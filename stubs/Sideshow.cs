// Stand-ins for Sideshow's item interface and GroupLab.Networking, written from ItemTemplate's use of them.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GroupLab.Networking;

namespace SideItem
{
	public delegate void ChangeEventHandler(object sender, EventArgs e);

	public interface IItem
	{
		void StartItem(SharedDictionary sd, string path, bool master, string currentUserKey);
		void StopItem();
		void SeparateItem();
		Control GetTile(int focus);
		Control GetTransientFocus(Size size);
		event ChangeEventHandler ItemChanged;
	}

	public class ItemNameAttribute : Attribute
	{
		public readonly string Name;

		public ItemNameAttribute(string name)
		{
			Name = name;
		}
	}

	public class Map : Hashtable
	{
	}
}

namespace GroupLab.Networking
{
	// Keeps its entries in this process: no server shares them among clients.
	public class SharedDictionary : Hashtable
	{
	}
}
