/*
 * Holds inspector-set values for an interact scene and one NPC (spawn points, facing, clip,
 * timeout), plus load flags and references to the loaded terrain and animation model.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Scene;
using DorneLix.Network;

namespace DorneLix.Interact
{
  public class InteractCreater : MonoBehaviour
  {
    public enum NpcType
    {
      PLAYER = 1,
      MONSTER = 2, 
    }
    public table.InteractSceneType sceneType;
    public string sceneName;
    public int sceneId;
    public float bornX;
    public float bornZ;
    public int levelLimit;
    public int playerCount;
    public float cameraAngle;

    public string npcname;
    public string desc;
    public int npcanimId;
    public NpcType npcType;
    public float npcbornX;
    public float npcbornZ;
    public float face;
    public string clip;
    public float timeOut;

    public List<int> npcs = new List<int>();
    
    public GameObject terrain;
    public GameObject animModel;

    public bool hasLoad;
    public bool hasLoadNpc;

    public int animId = 11;

    public InteractCreater()
    {
      terrain = null;
      animModel = null;
      hasLoad = false;
      hasLoadNpc = false;
    }

    /// <summary>
    /// Returns the holder to its constructed state, including animId 11 and an empty npc list, so
    /// it can be reused.
    /// </summary>
    public void Clear()
    {
      terrain = null;
      animModel = null;
      hasLoad = false;
      hasLoadNpc = false;
      npcs.Clear();
      animId = 11;
    }
  }
}
