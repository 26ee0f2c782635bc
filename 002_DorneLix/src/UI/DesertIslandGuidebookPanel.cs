/*
 * Guidebook panel with nothing to wire up; Open shows it and repositions its table.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class DesertIslandGuidebookPanel: Panel
    {

        public UITable table;

        protected override void OnEventSetup()
        {
        }

        public void Open()
        {
            Show = true;
            table.Reposition();
        }
        
    }
}
