// Stand-in for the DOTween plug-in: the game imports DG.Tweening (MailAsset.cs, MainBuildingPanel.cs) and calls none
// of it, so only the namespace is declared.
namespace DG.Tweening
{
}
