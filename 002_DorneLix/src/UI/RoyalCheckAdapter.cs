#define USE_TEST_SERVER_DATA

using System;

using UnityEngine;
using UnityObject = UnityEngine.Object;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Holds one award record plus state flags and a key; it has no behavior of its own.
    /// </summary>
    public class RoyalCheckAdapter
    {
        public table.SignAwardRoyalRecord royal_record;
        public bool got_ = false;
        public bool get_ = false;
        public bool next_get_ = false;
        public bool meet_get_ = false;      
        public int recharge_today_;
        public int key;
    }
}
