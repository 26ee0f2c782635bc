/*
 * Static cache of hero head-icon textures for the battle UI. Load is a coroutine that gathers icon
 * paths from every battle player's heroes, plus any added through Add. It starts an async load for
 * each path not yet cached and yields until all callbacks have run. Get then looks textures up by
 * bare file name and returns null on a miss, and Dispose empties both collections.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam;
using UnityEngine;

namespace DorneLix.UI.Battle {
  public class BattleHeadIconCache {
    private BattleHeadIconCache() {
    }
    private static BattleHeadIconCache instance = new BattleHeadIconCache();

    public static HashSet<string> headIcons = new HashSet<string>();

    private Dictionary<string, Texture> mHeadTextures = new Dictionary<string, Texture>();

    private static BattlefieldManager battlefield {
      get { return BattlefieldManager.Instance; }
    }

    public static Texture Get(string icon) {
      Texture tex = null;
      if (instance != null) {
        // Textures are keyed by the last path segment, so the stored "Prefabs_UI/Icon/" prefix is
        // not part of the key.
        instance.mHeadTextures.TryGetValue(icon, out tex);
      }
      return tex;
    }

    public static void Add(string icon) {
      headIcons.Add("Prefabs_UI/Icon/" + icon);
    }

    public static IEnumerator Load() {
      for (int i = 0; i < battlefield.player.battlePlayers.Count; i++) {
        var bp = battlefield.player.battlePlayers[i];
        for (int j = 0; j < bp.heroConfigs.Count; j++) {
          headIcons.Add("Prefabs_UI/Icon/" + bp.heroConfigs[j].config.headIcon);
        }
      }

      int left = headIcons.Count;

      foreach (var icon in headIcons) {
        if (instance.mHeadTextures.ContainsKey(System.IO.Path.GetFileName(icon))) {
          left--;
        } else {
          UIManager.Instance.StartCoroutine(ResourceManager.LoadAsset(icon, ResourceManager.AssetType.UI,
            (p, obj) => {
              if (null != obj) {
                instance.mHeadTextures.Add(System.IO.Path.GetFileName(p), ((GameObject)obj).GetComponent<UITexture>().mainTexture);
              }
              // Decremented even when the asset fails to load, so the wait loop below still ends;
              // that icon then stays absent from the cache.
              left--;
            }, null, null, true));
        }
      }

      while (left > 0) {
        yield return null;
      }
    }

    public static void Dispose() {
      instance.mHeadTextures.Clear();
      headIcons.Clear();
    }
  }

}
