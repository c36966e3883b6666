/*
 * Serializable plain data holder with two integer fields and one string.
 */
using System;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    [Serializable()]
    internal class MyObject
    {
        public int n1 = 10;
        public int n2 = 20;
        public String str = "Zenvefen";
    }
}
