// Stand-in for the Sideshow host: starts one item and shows its tile in a window.
using System;
using System.Windows.Forms;
using GroupLab.Networking;
using SideItem;

/// <summary>
/// Start puts the current user name under "user" and a map under "item" whose "owner" entry names
/// that key, then starts an ItemTemplate item at "item" as master; Main shows the item's tile in a
/// window.
/// </summary>
public class Host
{
	public static IItem Start()
	{
		SharedDictionary sd = new SharedDictionary();
		Map tagInfo = new Map();
		tagInfo["owner"] = "user";
		sd["user"] = Environment.UserName;
		sd["item"] = tagInfo;
		IItem item = new ItemTemplate.ItemTemplate();
		item.StartItem(sd, "item", true, "user");
		return item;
	}

	public static string Name(IItem item)
	{
		return ((ItemNameAttribute) Attribute.GetCustomAttribute(item.GetType(), typeof(ItemNameAttribute))).Name;
	}

	[STAThread]
	static void Main()
	{
		IItem item = Start();
		Form form = new Form();
		form.Text = Name(item);
		form.Controls.Add(item.GetTile(0));
		Application.Run(form);
		// Runs only once Application.Run returns, when the window is closed.
		item.StopItem();
	}
}
