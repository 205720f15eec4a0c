namespace ParaListExample
{
    using System;
    using ParaListStandIn;
    using PrimaryInterOp.ParaList;

    /// <summary>
    /// Shows a parameter list in the control, steps its first value and reads it back.
    /// Usage: dotnet run --project example -- "Gain=5;Offset=2" H1
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit code 2 means wrong usage; args[0] is the list and args[1] the handle.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- \"<name=value;...>\" <handle>");
                return 2;
            }
            ParaList control = new ParaListControl();
            control.InitOK += bOK => Console.WriteLine("event InitOK: " + bOK);
            control.Changed += (szStructureList, szHandle) => Console.WriteLine("event Changed: " + szStructureList + " (" + szHandle + ")");
            control.Close += () => Console.WriteLine("event Close");

            control.InitOCX();
            Console.WriteLine("ShowParamList: " + control.ShowParamList(args[0], args[1]));
            // This steps item 0 up by 1: "Gain=5;Offset=2" becomes "Gain=6;Offset=2", and Changed
            // prints it with H1. A list item without "=", or a value that is not a number, makes
            // this call throw.
            control.IncParam(0, true, 1);
            string list = null;
            string handle = null;
            Console.WriteLine("GetActualParams: " + control.GetActualParams(ref list, ref handle, false) + ", " + list + " (" + handle + ")");
            // bUndo is false, so the stepped list comes back; hiding then clears it.
            Console.WriteLine("HideParamList: " + control.HideParamList(ref list, ref handle, false) + ", " + list + " (" + handle + ")");
            if (!control.ShowParamList("", args[1]))
            {
                Console.WriteLine("ShowParamList with an empty description: declined by the control");
            }
            control.ExitOCX();
            ((IDisposable)control).Dispose();
            return 0;
        }
    }
}
