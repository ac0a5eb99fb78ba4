using System;
using System.Linq;
using System.Reflection;
using GALBERIX;

/// <summary>
/// Does the CAD program's part and no more: makes the application with its design file, hands it the typed
/// data points, and runs the key-ins given on the command line, in order.
/// Usage: GalberixHost.exe [--design FILE] [--point X,Y,Z]... "KEYIN [text]"...
/// </summary>
static class Program
{
	static int Main(string[] args)
	{
		var ustn = new MicroStationDGN.ApplicationClass();
		AutocadFunction.USTN = ustn;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--design")
				ustn.OpenDesignFile(args[++i]);
			else if (args[i] == "--point")
				ustn.SendDataPoint(args[++i]);
			else
			{
				string[] keyin = args[i].Split(new[] { ' ' }, 2);
				MethodInfo handler = typeof(KeyinCommands).GetMethods(BindingFlags.Public | BindingFlags.Static)
					.FirstOrDefault(m => string.Equals(m.Name, keyin[0], StringComparison.OrdinalIgnoreCase));
				if (handler == null)
				{
					Console.Error.WriteLine("Unknown key-in: " + keyin[0]);
					return 2;
				}
				object result = handler.Invoke(null, new object[] { keyin.Length > 1 ? keyin[1] : "" });
				if (result is bool && !(bool)result)
					return 1;
			}
		}
		ustn.Quit();
		return 0;
	}
}
