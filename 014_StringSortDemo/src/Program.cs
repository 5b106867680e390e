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
                // ReadLine returns null at end of input, which ends the loop too; otherwise only
                // the exact, case-sensitive text "exit" does, so "Exit" is stored as a name.
                if (name == null || name == "exit")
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
