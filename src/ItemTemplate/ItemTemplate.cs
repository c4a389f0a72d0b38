using SideItem;
using GroupLab.Networking;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ItemTemplate
{
	[ItemName("Item Template")]
	public class ItemTemplate : IItem
	{ 
		private SharedDictionary sd;
		private string key;
		private bool master;
	    private string currentUserName;
	    private string ownerName;
	
		private Tile tile;
		
		public ItemTemplate()
		{
			tile = new Tile();
		}

		public void SeparateItem()
		{
		}

		// If transient focus is supported, return the appropriately sized Control.
		// If none is supported return null
		public Control GetTransientFocus(Size size)
		{
			return null;
		}

		public void StopItem()
		{
		}
		
		// ItemChanged event and accompanying methods.
		private ChangeEventHandler ItemChanged_Handler;
		public event ChangeEventHandler ItemChanged 
		{
			// Synchronized accessors lock this instance, so handlers added or removed from
			// different threads aren't lost.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	{ ItemChanged_Handler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ItemChanged_Handler -= value; }
		}

		
		// Returns the tile object.
		// Argument
		// 	Focus: +1 to +n indicates specific transient focus states.
		// 	-1 indicates a detailed or 'focused' view.
		//  0 indicates the iconic representation.
		public Control GetTile(int focus)
		{
			// Every focus value gets the same tile.
			return tile;
		}
		
		// Starts the item with necessary parameters.
		public void StartItem(SharedDictionary sd, string path, bool master,
			string currentUserKey)
		{
			this.sd = sd;
			key = path;
			this.master = master;
			this.currentUserName = (string) this.sd[currentUserKey];
		    Map tagInfo = (Map) this.sd[key];
		    string ownerKey = (string) tagInfo["owner"];
		    // The owner name takes two lookups: the Map at this item's path holds another key
		    // under "owner", and that key's own entry holds the name.
		    this.ownerName = (string) this.sd[ownerKey];		    
		}		
	}
} // namespace
