// The start: `dotnet run --project player`, then one command a line (see README.md).
using System;

public static class Program
{
    public static void Main()
    {
        Session session = new Session();
        string line;
        while (!session.Quit && (line = Console.ReadLine()) != null)
        {
            string answer = session.Run(line);
            if (answer != null) Console.WriteLine(answer);
        }
    }
}
