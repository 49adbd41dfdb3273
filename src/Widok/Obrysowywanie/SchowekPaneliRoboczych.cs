/*
 * Holds at most one object, like a one-slot clipboard for work panels. Storing an element drops
 * whatever was stored before, so Count is only ever 0 or 1. Element returns null when the
 * clipboard is empty.
 */
namespace ALLARA.Widok.Obrysowywanie
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SchowekPaneliRoboczych
    {
        private List<object> elementy = new List<object>();

        public object Element
        {
            get
            {
                if (0 < elementy.Count)
                {
                    return elementy[0];
                }
                else
                {
                    return null;
                }
            }
        }

        public void WstawElement(object element)
        {
            elementy.Clear();
            elementy.Add(element);
        }

        public int Count
        {
            get
            {
                return (elementy.Count);
            }
        }

        public void WyczyscSchowek()
        {
            elementy.Clear();
        }

    }
}
