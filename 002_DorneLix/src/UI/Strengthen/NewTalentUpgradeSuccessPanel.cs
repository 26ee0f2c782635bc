namespace DorneLix.UI
{
	/// <summary>
	/// 武将天赋升级成功 (registered in PanelCollection; no screen opens it yet).
	/// </summary>
	public class NewTalentUpgradeSuccessPanel : Panel
	{
		protected override void OnEventSetup()
		{
		}
	}
}
