/*
 * Serialized table of scene-director settings: each Config entry pairs a region ID with animation
 * names held in Data.
 */
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors {
public class SceneDirectorConfig : MonoBehaviour{
    [System.Serializable]
    public class Data{
        public string[] animation1;
        public string animation2;
    }

    [System.Serializable]
    public class Config{
        public Data data;
        public table.RegionID region;
    }

    public Config[] config;
}
}
