/*
 * Returns a given number of distinct random ints from the half-open range between min and max,
 * given in either order. A draw is repeated until it differs from all earlier ones, and the second
 * overload also rejects listed values.
 */
using System;
using System.Linq;
namespace MathExLib
{
    public class _RandomEx
    {
        public static int[] GetUniqueRandomInts(int min, int max, int quantity)
        {

            // Random.Next excludes the upper bound, so only |max - min| distinct values exist; for
            // example, min 5 and max 1 allow 1 to 4, capping quantity at 4.
            if (quantity > Math.Abs(max - min))
                quantity = Math.Abs(max - min);

            int[] array = new int[quantity];
            Random rand = new Random();

            for (int i = 0; i < quantity; i++)
            {
                bool restart = false;
                array[i] = rand.Next(Math.Min(min, max), Math.Max(min, max));
                for (int a = i - 1; a >= 0; a--)
                {
                    if (i != a)
                    {
                        if (array[i] == array[a])
                            restart = true;
                    }
                }
                // Stepping i back makes the loop redraw the same slot after a duplicate.
                if (restart) i--;
            }

            return array;
        }



        public static int[] GetUniqueRandomInts(int min, int max, int quantity, int[] excludes)
        {
            // Only distinct excludes inside the drawable range reduce the count of values left;
            // for example, 0 to 10 with excludes {2,2,15} keeps {2} and caps quantity at 9.
            excludes = excludes.Distinct().Where(e => e >= Math.Min(min, max) && e < Math.Max(min, max)).ToArray();
            if (quantity > Math.Abs(max - min)- excludes.Length)
                quantity = Math.Abs(max - min) - excludes.Length;

            int[] array = new int[quantity];
            Random rand = new Random();

            for (int i = 0; i < quantity; i++)
            {
                bool exclude = false;
                array[i] = rand.Next(Math.Min(min, max), Math.Max(min, max));

                for (int g = 0; g < excludes.Length; g++)
                {
                    if (array[i] == excludes[g])
                        exclude = true;
                }

                if (!exclude)
                {
                    for (int a = i - 1; a >= 0; a--)
                    {
                        if (i != a)
                        {
                            if (array[i] == array[a])
                                exclude = true;
                        }
                    }
                }

                if (exclude) i--;
            }

            return array;
        }


    }



}
