/*
 * Fills a shuffle bag and draws three items, removes duplicates from an int array, and prints five
 * distinct random ints below 10, excluding 0.
 */
using System;
using MathExLib;

ShuffleBag bag = new ShuffleBag();
bag.Init(10);
bag.AddObject("a", 2);
bag.AddObject("b");
Console.WriteLine("ShuffleBag: " + bag.NextObject() + bag.NextObject() + bag.NextObject());

int[] array = { 3, 1, 3, 2, 1 };
// The array is passed by ref because its length changes, so a new, shorter array replaces it.
_MathMiscEx.RemoveIntDuplicates(ref array);
Console.WriteLine("RemoveIntDuplicates: " + string.Join(",", array));

Console.WriteLine("GetUniqueRandomInts: " + string.Join(",", _RandomEx.GetUniqueRandomInts(0, 10, 5, new[] { 0 })));
