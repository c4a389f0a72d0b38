// Starts the item as the host does and checks what it hands back.
using System;
using System.Drawing;
using SideItem;

class Tests
{
	static int Main()
	{
		IItem item = Host.Start();
		bool[] checks =
		{
			Host.Name(item) == "Item Template",
			item.GetTile(0) is ItemTemplate.Tile && item.GetTile(-1) == item.GetTile(0),
			item.GetTransientFocus(Size.Empty) == null
		};
		int failed = Array.FindAll(checks, ok => !ok).Length;
		Console.WriteLine(checks.Length - failed + " passed, " + failed + " failed");
		// Exit code equals the number of failed checks, so zero means all passed.
		return failed;
	}
}
