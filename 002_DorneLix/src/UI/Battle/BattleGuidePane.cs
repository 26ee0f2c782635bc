/*
 * Drives a finger-gesture tutorial overlay during battle from BUpdate, which its owner must call
 * once per frame because both timers add Time.deltaTime. It runs only while the stage's
 * show_finger_guide is 1, timers are not paused, input is enabled, the guide is not globally
 * disabled and the battle delegate's state is false. After more than six seconds without touches,
 * it shows attack or move hints depending on whether the player's hero has a next target. A touch
 * starting above 70% of the screen height shows the down-screen hint instead, and any other touch
 * hides the overlay.
 */
using UnityEngine;

namespace DorneLix.UI.Battle {
  public class BattleGuidePane : MonoBehaviour {
    public GameObject guideControl;
    public GameObject guideDownScreen;
    public GameObject guideMove;
    public GameObject guideAttack;
    public GameObject guideFingerMove;
    public GameObject guideFingerAttack;

    private float mFingerTouchTimer = 0;
    private float mUpScreenTimer = 0;

    private bool beginCalcScreenTime = false;

    public BattlefieldManager battlefield {
      get { return BattlefieldManager.Instance; }
    }

    public BattleSceneManager battleScene {
      get { return BattleSceneManager.Instance; }
    }

    public StageUnit stageUnit {
      get { return battleScene.BattleStage(); }
    }

    public void BUpdate() {
      if (GuideManager.Instance != null && battleScene != null && stageUnit != null) {
        if (stageUnit.TBStage.show_finger_guide == 1 && !BattleTimeManager.Instance.pauseTimers && DorneLix.Adam.XInput.InputSystem.enabled && !GlobalVars.Instance.DisableGuide) {
          if (!battlefield.battleDelegate.state) {
            bool touches = FingerGestures.Touches.Count > 0 ? true : false;
            if (!touches) {//抬手
              mFingerTouchTimer += Time.deltaTime;
              // Because of the !guideControl.activeSelf test, the attack or move choice is made
              // once as the overlay appears; gaining or losing a target while it shows does not
              // swap the hints.
              if (mFingerTouchTimer > 6 && !guideControl.activeSelf) {
                if (!guideControl.activeSelf) { guideControl.SetActive(true); }
                if (guideDownScreen.activeSelf) { guideDownScreen.SetActive(false); }
                var go = battlefield.player.mine.hero.controller.nextTarget;
                if (go != null) {
                  if (!guideAttack.activeSelf) {
                    guideAttack.SetActive(true);
                    guideFingerAttack.SetActive(true);
                    guideMove.SetActive(false);
                    guideFingerMove.SetActive(false);

                  }
                } else {
                  if (!guideMove.activeSelf) {
                    guideAttack.SetActive(false);
                    guideFingerAttack.SetActive(false);
                    guideMove.SetActive(true);
                    guideFingerMove.SetActive(true);

                  }
                }
              }
            } else {
              // Any touch restarts the six-second idle wait.
              mFingerTouchTimer = 0;
              if (DorneLix.Adam.TouchRecognizer.Instance.startPosition.y > Screen.height * 0.7f) {  //上屏幕
                // This is zeroed on every frame the touch continues, so the two-second hide
                // countdown below effectively runs only after the fingers lift.
                mUpScreenTimer = 0;
                beginCalcScreenTime = true;
                guideDownScreen.SetActive(true);
                guideMove.SetActive(false);
                guideAttack.SetActive(false);
                guideFingerAttack.SetActive(false);
                guideFingerMove.SetActive(true);
                if (!guideControl.activeSelf) { guideControl.SetActive(true); }
              } else {
                beginCalcScreenTime = false;
                if (guideControl.activeSelf) { guideControl.SetActive(false); }
              }
            }
            if (beginCalcScreenTime) {//滑动到上屏幕之后直接隐藏
              mUpScreenTimer += Time.deltaTime;
              if (mUpScreenTimer > 2) {
                beginCalcScreenTime = false;
                if (guideControl.activeSelf) { guideControl.SetActive(false); }
              }
            }
          }
        }
      }
    }

    public void HideGuideControl()
    {
        guideControl.gameObject.SetActive(false);
    }
  

  } // BattleGuidePane
} // DorneLix.UI.Battle
