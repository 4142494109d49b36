// The phone's shell, for running the app here: starts the app through PhoneHost (the stand-in
// device), prints the current page's screen, and reads one command a line from standard input as
// the user's touches and keys. The pages, the logon and all that follows are the app's own code.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WindowsPhone;

namespace Emulator
{
    public static class Program
    {
        private const string Help = "commands: show | tap NAME [N] | doubletap NAME [N] | click NAME [N] | type NAME TEXT | slide NAME VALUE | select NAME INDEX | swipe NAME DX | pinch NAME RATIO | back | home | resume | wait SECONDS | quit";

        public static void Main()
        {
            Console.OutputEncoding = Encoding.UTF8;
            using (PhoneHost host = new PhoneHost(Console.Out))
            {
                // A message box that asks OK or Cancel takes the next input line as its answer.
                host.Answers = () =>
                {
                    string answer = Console.ReadLine();
                    Console.WriteLine("> " + answer);
                    return answer;
                };
                host.Start(Path.Combine(AppContext.BaseDirectory, "MeiNvTu.dll"));
                Console.Write(host.Screen());
                string line;
                while (host.IsRunning && (line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    Console.WriteLine("> " + line);
                    if (line.Trim() == "quit")
                    {
                        break;
                    }
                    try
                    {
                        Execute(host, line.Trim());
                    }
                    catch (PhoneHostException ex)
                    {
                        Console.WriteLine("! " + ex.Message);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException)
                    {
                        Console.WriteLine("! " + Help);
                    }
                    if (host.IsRunning)
                    {
                        Console.Write(host.Screen());
                    }
                }
                host.Close();
            }
        }

        private static void Execute(PhoneHost host, string line)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string name = words.Length > 1 ? words[1] : null;
            int n = words.Length > 2 && words[0] != "type" ? (int)Number(words[2]) : 1;
            switch (words.Length > 1 || words[0] == "show" || words[0] == "back" || words[0] == "home" || words[0] == "resume" ? words[0] : string.Empty)
            {
                case "show":
                    break;
                case "tap":
                    host.Tap(name, n);
                    break;
                case "doubletap":
                    host.DoubleTap(name, n);
                    break;
                case "click":
                    host.Click(name, n);
                    break;
                case "type":
                    host.Type(name, string.Join(" ", words.Skip(2)));
                    break;
                case "slide":
                    host.Slide(name, Number(words[2]));
                    break;
                case "select":
                    host.Select(name, n);
                    break;
                case "swipe":
                    host.Swipe(name, Number(words[2]));
                    break;
                case "pinch":
                    host.Pinch(name, Number(words[2]));
                    break;
                case "back":
                    host.Back();
                    break;
                case "home":
                    host.Home();
                    break;
                case "resume":
                    host.Resume();
                    break;
                case "wait":
                    host.Wait(Number(name));
                    break;
                default:
                    throw new FormatException();
            }
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
