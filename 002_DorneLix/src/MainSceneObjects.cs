/*
 * Applies locale-specific materials to the main scene's building name labels and tip markers, then
 * picks day or night from a global table and swaps the building materials to match. Awake
 * publishes the singleton and runs SetBuildingNameMaterials once. The currentIsNight field is
 * shared state: ControllerBuildingMaterial writes it first, and GetMaterial reads it to choose
 * each building's day or night material. Building swaps match on the renderer's current material
 * name, and each entry in buildingMaterial supplies the prefix used for that match.
 */
using DorneLix.Locale;
using System;
using table;
using UnityEngine;
namespace DorneLix{
	public class MainSceneObjects : MonoBehaviour {
        /// <summary>
        /// Pairs a name prefix with the night material (buildingMaterial) and the day material
        /// (buildingMaterial_b); a renderer can be assigned here to be swapped directly, without
        /// name matching.
        /// </summary>
        [Serializable]
        public class BuildingMaterials
        {
            public String name;
            public Material buildingMaterial;
            public Material buildingMaterial_b;
            public MeshRenderer meshRenderer;
        }

		public static MainSceneObjects Instance { get; private set; }

		public AnimateShaderAlpha[] whiteBorders;
        
		public Transform summons;
		public Transform adventure;
		public Transform bulletin;
		public Transform arena;
		public Transform aggregate;
		public Transform guild;
		public Transform pvp;
		public Transform company;

		public Transform blacksmith;
		public Transform blackcar;
		public Transform island;
		public Transform entryworld;
		public Transform entrypvp;
		public Transform congress;
		public Transform worldboss;

        /// <summary>
        /// Both arrays are indexed by the integer value of Localization.Instance.locale, so each
        /// needs one entry for every locale value the game can hold.
        /// </summary>
        public Material[] BuildNameMaterials;
        public Material[] BuildNameMaterials2;

		public GameObject objAdventure;
        public GameObject newStage;

        public GameObject guildWarWillOpen;
        public GameObject guildWarPlaying;

		public GameObject objWorldBossPop;
		public GameObject objOblivionRuinsPop;
		public GameObject objBulletinBoardPop;

        public GameObject[] objBossOnProcess; 

		public BuildingMaterials[] buildingMaterial;

        /// <summary>
        /// Starts as true, so the first computed day result differs from it and triggers a material
        /// swap.
        /// </summary>
        bool currentIsNight = true;

		void Awake(){
            Instance = this;
            SetBuildingNameMaterials();
		}

        /// <summary>
        /// Label materials come from BuildNameMaterials, while the bulletin board, ruins and
        /// boss-in-progress tips use BuildNameMaterials2; every Transform and GameObject referenced
        /// here must be assigned or the call throws.
        /// </summary>
        public void SetBuildingNameMaterials()
        {
            SetBuildingNameMaterial(summons.gameObject);
            SetBuildingNameMaterial(adventure.gameObject);
            SetBuildingNameMaterial(bulletin.gameObject);
            SetBuildingNameMaterial(arena.gameObject);
            SetBuildingNameMaterial(aggregate.gameObject);
            SetBuildingNameMaterial(guild.gameObject);
            SetBuildingNameMaterial(pvp.gameObject);
            SetBuildingNameMaterial(company.gameObject);
            SetBuildingNameMaterial(blacksmith.gameObject);
            SetBuildingNameMaterial(blackcar.gameObject);
            SetBuildingNameMaterial(island.gameObject);
            SetBuildingNameMaterial(entryworld.gameObject);
            SetBuildingNameMaterial(entrypvp.gameObject);
            SetBuildingNameMaterial(congress.gameObject);
            SetBuildingNameMaterial(worldboss.gameObject);

            SetTipsMaterial(newStage);
            SetTipsMaterial(guildWarWillOpen);
            SetTipsMaterial(guildWarPlaying);
            SetTipsMaterial(objWorldBossPop);
            SetTipsMaterial2(objBulletinBoardPop);
            SetTipsMaterial2(objOblivionRuinsPop);
            for (int i = 0; i < objBossOnProcess.Length; i++)
            {
                SetTipsMaterial2(objBossOnProcess[i]);
            }
            DateTime time = GameClock.now;
            // The table's r_int values are compared against minutes since midnight, so they act as
            // ascending switch times.
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_MAIN_SCENE_DAY_CHANGE");
            // With no record or an empty list, the scene stays at night.
            MainRoot.Instance.isNight = true;
            if (record != null && record.r_int.Count > 0)
            {
                MainRoot.Instance.isNight = false;
                // Starts from day and toggles once for each threshold already passed, stopping at
                // the first one not reached, so the list must be ascending. Example with
                // thresholds 360 and 1080 at 12:30 (750): 750 ≥ 360 toggles to night, and 750 <
                // 1080 stops the loop, giving night.
                for (int i = 0; i < record.r_int.Count; i++)
                {
                    int time2 = time.Hour * 60 + time.Minute;
                    if (time2 >= record.r_int[i])
                    {
                        MainRoot.Instance.isNight = !MainRoot.Instance.isNight;
                    }
                    else
                    {
                        break;
                    }
                }	
            }

            // Only switches toward day; reaching night leaves the materials already in place, and
            // a second day result does nothing because currentIsNight is already false.
            if (currentIsNight != MainRoot.Instance.isNight && !MainRoot.Instance.isNight)
            {
                ControllerBuildingMaterial(false);
            }
        }

        /// <summary>
        /// Only objects carrying MainSceneBuildingReds with a building_name get a label material;
        /// any others are skipped silently.
        /// </summary>
        void SetBuildingNameMaterial(GameObject go)
        {
            MainSceneBuildingReds mainSceneBuildingReds = go.GetComponent<MainSceneBuildingReds>();
            if (mainSceneBuildingReds != null && mainSceneBuildingReds.building_name != null)
            {
                SetTipsMaterial(mainSceneBuildingReds.building_name);
            }
        }

        void SetTipsMaterial(GameObject go)
        {
            MeshRenderer meshRender = go.GetComponent<MeshRenderer>();
            if (meshRender != null)
            {
                meshRender.material = BuildNameMaterials[(int)Localization.Instance.locale];
            }
        }

        void SetTipsMaterial2(GameObject go)
        {
            MeshRenderer meshRender = go.GetComponent<MeshRenderer>();
            if (meshRender != null)
            {
                meshRender.material = BuildNameMaterials2[(int)Localization.Instance.locale];
            }
        }

        /// <summary>
        /// The flag is stored before any swap because GetMaterial reads currentIsNight to pick the
        /// variant.
        /// </summary>
        public void ControllerBuildingMaterial(bool isNight = true)
        {
            currentIsNight = isNight;
            SetBuildingMaterial(summons.gameObject);
            SetBuildingMaterial(bulletin.gameObject);
            SetBuildingMaterial(arena.gameObject);
            SetBuildingMaterial(aggregate.gameObject);
            SetBuildingMaterial(guild.gameObject);
            SetBuildingMaterial(pvp.gameObject);
            SetBuildingMaterial(company.gameObject);
            SetBuildingMaterial(blacksmith.gameObject);
            SetBuildingMaterial(blackcar.gameObject);
            SetBuildingMaterial(island.gameObject);
            SetBuildingMaterial(entryworld.gameObject);
            SetBuildingMaterial(entrypvp.gameObject);
            SetBuildingMaterial(worldboss.gameObject);
            SetBuildingMaterial(objAdventure);

            // Entries with a renderer are set directly: night uses buildingMaterial and day uses
            // buildingMaterial_b.
            for (int i = 0; i < buildingMaterial.Length; i++)
            {
                if (buildingMaterial[i].meshRenderer != null)
                {
                    if (currentIsNight)
                    {
                        buildingMaterial[i].meshRenderer.material = buildingMaterial[i].buildingMaterial;
                    }
                    else
                    {
                        buildingMaterial[i].meshRenderer.material = buildingMaterial[i].buildingMaterial_b;
                    }
                }
            }
        }

        /// <summary>
        /// A MeshRenderer on the object itself is tried first; if it is missing or its material
        /// matches no entry, the first SkinnedMeshRenderer found by GetComponentInChildren is tried
        /// instead.
        /// </summary>
        void SetBuildingMaterial(GameObject go)
        {
            MeshRenderer meshRender = go.GetComponent<MeshRenderer>();
            if (meshRender != null)
            {
                Material meterial = GetMaterial(meshRender.material.name);
                if (meterial != null)
                {
                    meshRender.material = meterial;
                    return;
                }
            }

            SkinnedMeshRenderer skinnedMeshRender = go.GetComponentInChildren<SkinnedMeshRenderer>();
            if (skinnedMeshRender != null)
            {
                Material meterial = GetMaterial(skinnedMeshRender.material.name);
                if (meterial != null)
                {
                    skinnedMeshRender.material = meterial;
                }
            }
        }

        /// <summary>
        /// Entries with empty names are skipped. A match is either an exact name or a prefix of the
        /// name, so a material named "roof (Instance)" matches entry "roof". The first matching
        /// entry wins. Swapping back later works only if both variants' names start with that
        /// prefix.
        /// </summary>
        Material GetMaterial(string name)
        {
            foreach (BuildingMaterials item in buildingMaterial)
            {
                if (string.IsNullOrEmpty(item.name))
                {
                    continue;
                }
                if (item.name == name || name.IndexOf(item.name) == 0)
                {
                    if (currentIsNight == false)
                    {
                        return item.buildingMaterial_b;
                    }
                    return item.buildingMaterial;
                }
            }
            return null;
        }
    }
}
