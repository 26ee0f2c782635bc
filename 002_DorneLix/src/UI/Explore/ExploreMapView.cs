/*
 * Builds the explore map's stage points and step-path lines on top of the base map view, and on
 * each refresh works out which stage to scroll to. Init must run before RefreshShow. Init stores
 * the map data, destroys any stage points left by an earlier Init, loads one stage prefab per slot
 * in obj_stage_point_array up to the map's stage count, leaves each new point inactive, and wraps
 * each slot's "line" child in a StepPath. RefreshShow runs the base refresh to completion, records
 * the last open unfinished stage and scrolls there unless need_move_map was cleared. The
 * background object follows this component's enabled state.
 */
using UnityEngine;
using System.Collections;
using DorneLix;
using proto;

namespace DorneLix.UI.Explore
{
    public class ExploreMapView : UI.MapView
    {
        /// <summary>
        /// Background object switched on in OnEnable and off in OnDisable; it may be left unset.
        /// </summary>
        public UnityEngine.GameObject bg_map;

        /// <summary>
        /// Setting it false skips the scroll in the next RefreshShow only, because RefreshShow sets
        /// it back to true at its end.
        /// </summary>
        [HideInInspector]
        public bool need_move_map = true;

        // 以下数据与显示s有关
        ExploreMap map_data_;

        /// <summary>
        /// Index of the last open but unfinished stage, found by RefreshShow. It is -1 after a
        /// refresh that finds no such stage, and 0 before the first refresh.
        /// </summary>
        int last_open_stage_index_ = 0;

        /// <summary>
        /// Hides the base Awake with new rather than override, so this call is what keeps the base
        /// setup running.
        /// </summary>
        new protected void Awake()
        {
            base.Awake();
        }

        void OnEnable()
        {
            if ( bg_map != null )
            {
                bg_map.SetActive( true );
            }
        }

        void OnDisable()
        {
            if ( bg_map != null )
            {
                bg_map.SetActive( false );
            }
        }

        // 资源 地图 初始化
        public void Init( ExploreMap map_data , UIScrollView map_scroll ) 
        {
            // Base initialisation with the scroll view runs first.
            Init( map_scroll );

            // Stored before the loops below, which read TBMap and GetStage from it.
            map_data_ = map_data;

            // 每次init时，都需要释放之前创建的所有据点资源
            if ( stage_point_array != null ) 
            {
                for ( int i = 0; i < stage_point_array.Length; ++i ) 
                {
                    if ( stage_point_array[i] != null )
                        ResourceManager.DestroyResource( stage_point_array[i].gameObject );
                }
                stage_point_array = null;
            }

            // 地图据点
            if ( obj_stage_point_array.Length > 0 )
            {
                // Sized by slots, not stages, so extra slots stay null. Example: 8 slots and 5
                // stages leave entries 5 to 7 null, and GetStagePoint returns null for them.
                stage_point_array = new ExploreStagePoint[obj_stage_point_array.Length];

                for ( int i = 0; i < obj_stage_point_array.Length; ++i ) 
                {
                    // Stops at the first slot with no stage in the table or no stage data.
                    if ( i >= map_data_.TBMap.stage.Count ) 
                        break;

                    ExploreStage stage_data = map_data_.GetStage( i );
                    if ( stage_data == null ) { break; }

                    UIPanel map_panel = transform.GetComponent<UIPanel>();

                    // The prefab is parented under the matching slot. On a failed load only an
                    // error is logged, and the array entry stays null.
                    ResourceManager.LoadAssetSync( stage_data.Stage.TBStage.res, ResourceManager.AssetType.UI, ( path, retObj ) => {
                        if ( retObj != null ) {
                            ExploreStagePoint stage_point = UICommon.InstantiatePrefabToHolder( retObj as GameObject, obj_stage_point_array[i].transform ).GetComponent<ExploreStagePoint>();
                            stage_point.Init( map_data, stage_data, map_panel);

                            // Created inactive.
                            stage_point.gameObject.SetActive( false );
                            stage_point_array[i] = stage_point;
                        }
                        else {
                            Debug.LogError( string.Format("load stage res failed|res={0}", stage_data.Stage.TBStage.res ) );
                        }
                    }, "Stage", "GroupStagePoint", true );
                }
            }

            // 地图step路径
            step_path_list = new StepPath[obj_stage_point_array.Length];
            // Built for every slot, whatever number of stages loaded. A slot without a "line"
            // child keeps a null entry; each found line is hidden at once.
            for( int i = 0; i < obj_stage_point_array.Length; ++i )
            {
                Transform line = obj_stage_point_array[i].transform.FindChild ("line");
                if (line == null) {
                    continue;
                }
                line.gameObject.SetActive(false);
                step_path_list[i] = new StepPath (StepPath.StepType.kLine);
                step_path_list [i].AddAnim (line.gameObject);
            }
        }

        public ExploreMap MapData
        {
            get { return this.map_data_; }
        }

        /// <summary>
        /// Out-of-range indexes give null, and so do slots whose point was never created.
        /// </summary>
        public ExploreStagePoint GetStagePoint( int index ) 
        {
            if ( index < 0 || index >= stage_point_array.Length )
                return null;

            return (ExploreStagePoint)stage_point_array[index];
        }

        override public IEnumerator RefreshShow()
        {
            if ( map_data_ == null )
                yield break;

            // Steps the base coroutine by hand and forwards each yielded value, so a caller drives
            // both as one coroutine.
            IEnumerator base_refresh = base.RefreshShow();
            while ( base_refresh.MoveNext() )
                yield return base_refresh.Current;

            // The loop below keeps the highest matching index. Example: stages 0 to 2 finished, 3
            // open and unfinished, 4 closed gives 3. With no such stage the value stays -1.
            last_open_stage_index_ = -1;

            ExploreStage stage_data;

            for ( int i = 0; i < obj_stage_point_array.Length; ++i ) 
            {
                stage_data = map_data_.GetStage( i );
                if ( stage_data == null )
                    continue;


                if ( stage_data.IsOpen && !stage_data.Finish) 
                {
                    last_open_stage_index_ = i;
                }
            }

            // The scroll view is reset before any move.
            MapScroll.ResetPosition();
            if (need_move_map) {
                MoveMap2Stage(last_open_stage_index_);
            }
            // Re-armed so the next refresh scrolls again unless it is cleared once more.
            need_move_map = true;
        }

        public GameObject GetLastOpenStage() 
        {
            // Returns the slot object rather than the stage point, and null when the index is -1
            // or past the slot count.
            if ( last_open_stage_index_ < 0 || last_open_stage_index_ >= obj_stage_point_array.Length )
                return null;

            return obj_stage_point_array[last_open_stage_index_];
        }

        public int last_open_stage_index
        {
            get { return this.last_open_stage_index_; }
        }
    }
}
