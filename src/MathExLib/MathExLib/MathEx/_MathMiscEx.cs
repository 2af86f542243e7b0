/*
 * Replaces the caller's array with a copy that drops repeated values and keeps the first
 * occurrence of each in its original order.
 */
using System.Linq;
using System.Collections.Generic;

namespace MathExLib
{
    public class _MathMiscEx
    {

        public static void RemoveIntDuplicates(ref int[] pArray)
        {
            List<int> myList = new List<int>(pArray.Length);

            for (int i = 0; i < pArray.Length; i++)
            {
                myList.Add(pArray[i]);
            }

            for (int i = 0; i < myList.Count; i++)
            {
                for (int j = i + 1; j < myList.Count; j++)
                {
                    if (myList[i] == myList[j])
                    {
                        myList.RemoveAt(j);
                        // RemoveAt shifts later items down, so j steps back to recheck that slot;
                        // for example, [3,1,3,2,1] becomes [3,1,2].
                        j--;
                    }
                }
            }

            pArray = myList.ToArray();
        }
    }
}
