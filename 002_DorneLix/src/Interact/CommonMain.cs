/*
 * Interact handler for first-class scenes whose NPCs come only from the scene config table.
 */
using UnityEngine;
using table;
namespace DorneLix.Interact
{
  public class CommonMain : InteractAdapter
  {
    public CommonMain()
      : base()
    {
      GetNpcList();
    }

    public override InteractSceneType GetInteractType()
    {
      return InteractSceneType.ENTER_FIRST_CLASS_SCENES;
    }
  }
}
