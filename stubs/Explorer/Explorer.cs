// Stand-in for the Windows shell: the forms start "explorer.exe /select, <file>" to show a
// file they wrote. There is no Windows shell here, so this one only prints what it was asked
// to show.
class Explorer
{
    static void Main(string[] args)
    {
        System.Console.WriteLine("explorer " + string.Join(" ", args));
    }
}
