using System;

namespace StringSortDemo
{
    internal class Program
    {
        private static void Main(String[] args)
        {
            String[] data = new String[0];
            while (true)
            {
                Console.Write("Enter new name : ");
                String name = Console.ReadLine();
                // Only the exact, case-sensitive text "exit" ends the loop, so "Exit" is stored as
                // a name.
                if (name == "exit")
                {
                    return;
                }
                // Arrays have a fixed size, so each entry copies the whole list into a new array
                // one slot larger.
                String[] temp = new String[data.Length + 1];
                for (int i = 0; i < data.Length; i++)
                {
                    temp[i] = data[i];
                }
                temp[temp.Length - 1] = name;
                data = temp;
                // The default string comparison uses the current culture, so the order follows
                // that culture's rules.
                Array.Sort(data);
                foreach (String n in data)
                {
                    Console.WriteLine(n);
                }
            }
        }
    }
}
