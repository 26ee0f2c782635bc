namespace DorneLix.UI
{
    /// <summary>
    /// The line-up equipment picker. After an equipment changes (worn, solidified, refined) the
    /// panels that changed it call FreshEquipData, which binds each shown row again to its
    /// equipment so the row shows the new state.
    /// </summary>
    public class LineupSelectEquipPanel : Panel
    {
        public ContainerScrollView containerScrollView;

        protected override void OnEventSetup()
        {
        }

        public void FreshEquipData()
        {
            foreach (ContainerElementTypeBase element in containerScrollView.GetAllElement())
            {
                if (element != null && element.gameObject.activeSelf)
                {
                    element.BindData(element.GridData);
                }
            }
        }
    }
}
