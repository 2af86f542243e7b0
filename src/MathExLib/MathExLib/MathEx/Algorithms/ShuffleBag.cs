/*
 * Holds objects, with repeats added by quantity, and deals them out in random order so that each
 * stored entry comes back once per round. NextObject swaps a random undealt entry to the cursor
 * position and moves the cursor down. Adding or removing objects resets the cursor, so a fresh
 * round starts. Capacity decides whether AddObject may add, and SetCapacity can only raise it.
 */
using System;
using System.Collections;

namespace MathExLib
{
    public class ShuffleBag
    {
        private int _capacity;
        private ArrayList _data;
        private int _size = 0;
        /// <summary>
        /// Last index of the undealt region; entries after it have already been returned in the
        /// current round.
        /// </summary>
        private int _cursor = -1;

        public ShuffleBag()
        {
            Init(2);
        }

        public void Init(int pCapacity)
        {
            if (pCapacity < 0)
            {
                Console.WriteLine("Error:(capacity < 0)");
            }
            _capacity = pCapacity;
            _data = new ArrayList();
            _size = 0;
            _cursor = -1;
        }

        public void AddObject(Object pObj)
        {
            AddObject(pObj, 1);
        }

        public void AddObject(Object pObj, int pQuantity)
        {
            if (pQuantity > 0)
            {
                // The check uses the size before adding, so when any room remains, all pQuantity
                // copies are added.
                if (_size < _capacity)
                {
                    for (int i = 0; i < pQuantity; i++)
                    {
                        _data.Add(pObj);
                    }
                    _size = _data.Count;
                    _cursor = _size - 1;
                }
                else Console.WriteLine("Error:(size >= capacity)");
            }
            else
            {
                Console.WriteLine("Error:(quantity < 1)");
            }

        }

        public void RemoveObject(Object pObj, int pQuantity)
        {
            if (pQuantity > 0)
            {
                for (int i = 0; i < pQuantity; i++)
                {
                    _data.Remove(pObj);
                }
                _size = _data.Count;
                _cursor = _size - 1;
            }
            else
            {
                Console.WriteLine("Error:(quantity < 1)");
            }
        }

        public Object NextObject()
        {

            if (_size < 1)
            {
                Console.WriteLine("No Objects Set.");
                return null;
            }
            // With the cursor at 0, only index 0 is undealt, so it is returned and the round
            // restarts. For example, size 3 gives random picks at cursor 2 and then 1, and then
            // index 0.
            if (_cursor < 1)
            {
                _cursor = _size - 1;
                return _data[0];
            }
            else
            {
                Random rand = new Random();
                // Picks an index from 0 to _cursor inclusive, then swaps that entry to _cursor so
                // it leaves the undealt region.
                int index = (int)Math.Floor(rand.NextDouble() * (_cursor + 1));
                Object obj = _data[index];
                _data[index] = _data[_cursor];
                _data[_cursor] = obj;
                _cursor--;

                return obj;
            }
        }

        public int GetCapacity()
        {
            return _capacity;
        }

        public int GetSize()
        {
            return _size;
        }

        public bool SetCapacity(int pCap)
        {
            if (pCap > _capacity)
            {
                _capacity = pCap;
                return true;
            }
            else return false;
        }

    }
}
