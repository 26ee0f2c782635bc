/*
 * Lays out and animates the path between stage points on a scrollable map. Init collects the
 * numbered stage point objects under the holder. UpdateCardinalSplineStepPath places pooled
 * step-point objects along a cardinal spline through the control points and files each one, in a
 * StepPath, under the stage it leads to. RefreshShow sets each stage's point and path to shown,
 * grayed or hidden from that stage's visibility. ShowStepPath plays pending path animations stage
 * by stage as a coroutine, and MoveMap2Stage scrolls the map horizontally to a stage point.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

namespace DorneLix.UI
{
	public class MapView : MonoBehaviour
	{
		/// <summary>
		/// Number of spline steps between two neighbouring control points.
		/// </summary>
		[HideInInspector] public int step_num_per_stage = 6;
		
		[HideInInspector]
		public UIScrollView MapScroll{ get; set; }
		
		public Transform tf_point_holder;
		private GameObject obj_step_point;
		
		/// <summary>
		/// obj_stage_point_array and stage_point_array are read with the same stage index, and
		/// step_path_list is sized to match obj_stage_point_array.
		/// </summary>
		[HideInInspector] public GameObject[] obj_stage_point_array;
		[HideInInspector] public StagePoint[] stage_point_array;
		
		/// <summary>
		/// Pool of step-point objects kept across spline rebuilds and reused in order before any
		/// new one is instantiated.
		/// </summary>
		protected List<GameObject> obj_step_point_array;
		
		protected StepPath[] step_path_list;
		
		public class ControlPoint
		{
			public ControlPoint(Vector3 pos, int stage_index)
			{
				this.PPosition = pos;
				this.StageIndex = stage_index;
			}
			
			public Vector3 PPosition{ get; set; }
			
			public int StageIndex = -1;
		}
		
		public class StepPath
		{
			/// <summary>
			/// kPoint children are driven by their Animation component, kLine children by a
			/// TweenAlpha.
			/// </summary>
			public enum StepType { kPoint, kLine }
			
			public StepType sType{ get; private set; }
			
			public List<AnimData> StepPointAnimList{ get; set; }
			
			public class AnimData
			{
				public GameObject obj;
				
				public List<SumAnim> anim_list = new List<SumAnim>();
				
				public class SumAnim {
					public GameObject go;
					public Animation anim;
					public UISprite sprite;
					public TweenAlpha tween;
				}
			}
			
			public StepPath(StepType type)
			{
				this.sType = type;
				this.StepPointAnimList = new List<AnimData>();
			}
			
			/// <summary>
			/// Records each direct child of go with its sprite and, depending on the step type, its
			/// Animation or its TweenAlpha; deeper descendants are not collected.
			/// </summary>
			public void AddAnim(GameObject go)
			{
				AnimData anim_data = new AnimData();
				anim_data.obj = go;
				for (int i = 0; i < go.transform.childCount; ++i)
				{
					Transform tf = go.transform.GetChild(i);
					AnimData.SumAnim sum_anim = new AnimData.SumAnim();
					sum_anim.go = tf.gameObject;
					sum_anim.sprite = tf.GetComponent<UISprite>();
					if (sType == StepType.kPoint)
					{
						sum_anim.anim = tf.GetComponent<Animation>();
					}
					else if (sType == StepType.kLine)
					{
						sum_anim.tween = tf.GetComponent<TweenAlpha>();
					}
					
					anim_data.anim_list.Add(sum_anim);
				}
				
				this.StepPointAnimList.Add(anim_data);
			}
			
			/// <summary>
			/// Plays the recorded groups one after another, and each group starts only after the
			/// previous group has finished.
			/// </summary>
			public IEnumerator PlayAnim()
			{
				int si = 0;
				while (si < this.StepPointAnimList.Count)
				{
					AnimData anim_data = this.StepPointAnimList[si];
					anim_data.obj.SetActive(true);
					if (sType == StepType.kPoint)
					{
						for (int i = 0; i < anim_data.anim_list.Count; ++i)
						{
							AnimData.SumAnim anim = anim_data.anim_list[i];
							anim.go.SetActive(true);
							anim.sprite.color = UICommon.ColorPicColor;
							anim.anim.Play();
						}
						
						// All children of a point group start together; this loop then waits until
						// the Animation of each one has stopped.
						for (int i = 0; i < anim_data.anim_list.Count; ++i)
						{
							while (anim_data.anim_list[i].anim != null && anim_data.anim_list[i].anim.isPlaying)
							{
								yield return null;
							}
						}
					}
					else if (sType == StepType.kLine)
					{
						for (int i = 0; i < anim_data.anim_list.Count; ++i)
						{
							AnimData.SumAnim anim = anim_data.anim_list[i];
							anim.go.SetActive(true);
							if (anim.tween == null)
							{
								anim.tween = anim.go.AddComponent<TweenAlpha>();
							}
							// First phase fades from the current alpha to 0.5 over half a second.
							anim.tween.from = anim.tween.value;
							anim.tween.to = 0.5f;
							anim.tween.duration = 0.5f;
							anim.tween.ResetToBeginning();
							anim.tween.PlayForward();
						}
						
						for (int i = 0; i < anim_data.anim_list.Count; ++i)
						{
							while (anim_data.anim_list[i].tween != null && anim_data.anim_list[i].tween.enabled)
							{
								yield return null;
							}
						}
						
						// Second phase recolours the sprites and fades from 0.2 to 1 over one
						// second. The wait below ends once each tween reaches 0.8 alpha or stops,
						// so the next group begins before this fade is complete.
						for (int i = 0; i < anim_data.anim_list.Count; ++i)
						{
							AnimData.SumAnim anim = anim_data.anim_list[i];
							anim.sprite.color = UICommon.ColorPicColor;
							anim.tween.from = 0.2f;
							anim.tween.to = 1f;
							anim.tween.duration = 1f;
							anim.tween.ResetToBeginning();
							anim.tween.PlayForward();
						}
						
						for (int i = 0; i < anim_data.anim_list.Count; ++i)
						{
							while (anim_data.anim_list[i].tween != null && anim_data.anim_list[i].tween.enabled
							&& anim_data.anim_list[i].tween.value < 0.8f)
							{
								yield return null;
							}
						}
					}
					
					si += 1;
				}
			}
			
			public void ShowAll()
			{
				for (int si = 0; si < this.StepPointAnimList.Count; ++si)
				{
					AnimData anim_data = this.StepPointAnimList[si];
					anim_data.obj.SetActive(true);
					for (int i = 0; i < anim_data.anim_list.Count; ++i)
					{
						anim_data.anim_list[i].go.SetActive(true);
						anim_data.anim_list[i].sprite.color = UICommon.ColorPicColor;
					}
				}
			}
			
			public void GrayAll()
			{
				for (int si = 0; si < this.StepPointAnimList.Count; ++si)
				{
					AnimData anim_data = this.StepPointAnimList[si];
					anim_data.obj.SetActive(true);
					for (int i = 0; i < anim_data.anim_list.Count; ++i)
					{
						anim_data.anim_list[i].go.SetActive(true);
						Color32 tmp_color = UICommon.GrayPicColor;
						// Grayed paths use the gray colour with alpha 173 of 255.
						tmp_color.a = 173;
						anim_data.anim_list[i].sprite.color = tmp_color;
					}
				}
			}
			
			/// <summary>
			/// Only the group objects are deactivated; their children keep their own active state
			/// for the next ShowAll or GrayAll.
			/// </summary>
			public void HideAll()
			{
				for (int si = 0; si < this.StepPointAnimList.Count; ++si)
				{
					AnimData anim_data = this.StepPointAnimList[si];
					anim_data.obj.SetActive(false);
				}
			}
			
			public void Clear()
			{
				StepPointAnimList.Clear();
			}
		}
		
		protected void Awake()
		{
		}
		
		/// <summary>
		/// Releases every stage point and every pooled step point through the resource manager,
		/// then clears the references.
		/// </summary>
		protected void OnDestroy()
		{
			if (stage_point_array != null)
			{
				for (int i = 0; i < stage_point_array.Length; ++i)
				{
					if (stage_point_array[i] != null)
					{
						ResourceManager.DestroyResource(stage_point_array[i].gameObject);
					}
					stage_point_array[i] = null;
				}
			}
			
			if (obj_step_point_array != null)
			{
				for (int i = 0; i < obj_step_point_array.Count; ++i)
				{
					if (obj_step_point_array[i] != null)
					{
						ResourceManager.DestroyResource(obj_step_point_array[i]);
					}
					obj_step_point_array[i] = null;
				}
			}
			
			MapScroll = null;
		}
		
		public void Init(UIScrollView map_scroll)
		{
			// Stage point children must be named 1 to n, where n is the holder's child count,
			// because each one is looked up by that name.
			int point_num = tf_point_holder.childCount;
			obj_stage_point_array = new GameObject[point_num];
			for (int i = 0; i < point_num; i++)
			{
				Transform tf = tf_point_holder.FindChild((i+1).ToString());
				obj_stage_point_array[i] = tf.gameObject;
			}
			
			MapScroll = map_scroll;
			
			// Every stage point starts hidden until RefreshShow decides its state.
			for (int i = 0; i < obj_stage_point_array.Length; ++i)
			{
				obj_stage_point_array[i].SetActive(false);
			}
		}
		
		/// <summary>
		/// With n control points, MAX_STEP_NUM is (n-1)*step_num_per_stage. For example, n=3 gives
		/// 12 steps and invert 1/2. Step 9 has percent 0.75, mid_index 1 and read 0.5, so its point
		/// sits halfway between control points 1 and 2 and is filed under point 2's stage. Fewer
		/// than two control points leaves the paths unchanged.
		/// </summary>
		public void UpdateCardinalSplineStepPath(List<ControlPoint> control_point_list, float tension = 0.5f)
		{
			if (control_point_list.Count <= 1)
			{
				return;
			}
			
			int MAX_STEP_NUM = (control_point_list.Count - 1) * this.step_num_per_stage;
			
			// The path array is rebuilt on each call while the step-point pool is kept, so earlier
			// paths are dropped but their objects are reused.
			this.step_path_list = new StepPath[this.obj_stage_point_array.Length];
			if (this.obj_step_point_array == null)
			{
				this.obj_step_point_array = new List<GameObject>();
			}
			
			for (int i = 0; i < this.step_path_list.Length; ++i)
			{
				if (this.step_path_list[i] != null)
				{
					this.step_path_list[i].Clear();
				}
			}
			
			int pc = 0;
			int mid_index;
			float read;
			// Splits the 0..1 range into Count-1 equal parts; mid_index picks the part and read is
			// the position within it.
			float invert = 1f / (control_point_list.Count - 1);
			
			// Steps run from 0 to MAX_STEP_NUM minus 2. With three control points that is steps 0
			// to 10, so no point is placed at the last two step positions before the final control
			// point.
			for (int step = 0; step <= MAX_STEP_NUM - 2; ++step)
			{
				float percent = (float)step / MAX_STEP_NUM;
				if (percent == 1)
				{
					mid_index = control_point_list.Count - 1;
					read = 1;
				}
				else
				{
					mid_index = (int)(percent / invert);
					read = (percent - invert * mid_index) / invert;
				}
				
				// Guards against reading a control point past the end of the list.
				if (mid_index + 1 >= control_point_list.Count)
				{
					break;
				}
				
				// Neighbour indices are clamped to the list, so on the first segment P0 equals P1
				// and on the last segment P3 equals P2.
				int i = Math.Min(control_point_list.Count - 1, Math.Max(mid_index - 1, 0));
				Vector2 P0 = control_point_list[i].PPosition;
				
				i = Math.Min(control_point_list.Count - 1, Math.Max(mid_index, 0));
				Vector2 P1 = control_point_list[i].PPosition;
				
				i = Math.Min(control_point_list.Count - 1, Math.Max(mid_index + 1, 0));
				Vector2 P2 = control_point_list[i].PPosition;
				
				i = Math.Min(control_point_list.Count - 1, Math.Max(mid_index + 2, 0));
				Vector2 P3 = control_point_list[i].PPosition;
				
				// Without a step-point prefab, no points are placed or filed.
				if (obj_step_point)
				{
					GameObject pc_point = null;
					Vector2 pt = CardinalSplineAt(P0, P1, P2, P3, tension, read);
					{
						// pc counts the pool objects used in this call; pooled objects past pc are
						// left as they were.
						if (pc < this.obj_step_point_array.Count)
						{
							pc_point = this.obj_step_point_array[pc];
							pc += 1;
						}
						else
						{
							pc_point = UICommon.InstantiatePrefab(obj_step_point, tf_point_holder);
							this.obj_step_point_array.Add(pc_point);
							pc += 1;
						}
						pc_point.transform.localPosition = new Vector3(pt.x, pt.y);
						// Placed hidden; the owning StepPath later shows, grays or animates it.
						pc_point.SetActive(false);
						
						// Points are filed under the end control point of their segment, so a path
						// belongs to the stage it leads into. A StageIndex outside the path array
						// files nothing.
						ControlPoint cp = control_point_list[mid_index + 1];
						if (cp.StageIndex >= 0 && cp.StageIndex < this.step_path_list.Length)
						{
							if (this.step_path_list[cp.StageIndex] == null)
							{
								this.step_path_list[cp.StageIndex] = new StepPath(StepPath.StepType.kPoint);
							}
							this.step_path_list[cp.StageIndex].AddAnim(pc_point);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets each stage's state without animation. Hidden stages keep their point off. Open
		/// stages show their path in full, unless a step animation is still due, in which case it
		/// stays gray for ShowStepPath to play. Gray stages gray their path, and any other state
		/// hides it. stage_point_array must be at least as long as obj_stage_point_array.
		/// </summary>
		public virtual IEnumerator RefreshShow()
		{
			if (MapScroll)
			{
				MapScroll.UpdateScrollbars(true);
			}
			
			for (int si = 0; si < obj_stage_point_array.Length; ++si)
			{
				this.obj_stage_point_array[si].SetActive(false);
				if (this.stage_point_array[si] == null) continue;
				StagePoint.VisableState vs = stage_point_array[si].IsVisible();
				if (vs == StagePoint.VisableState.Hide) continue;
				this.obj_stage_point_array[si].SetActive(true);
				if (vs == StagePoint.VisableState.Open)
				{
					if (!stage_point_array[si].IsNeedShowStepAnimation())
					{
						if (step_path_list != null && step_path_list[si] != null)
						{
							step_path_list[si].ShowAll();
						}
					}
					else
					{
						if (step_path_list != null && step_path_list[si] != null)
						{
							step_path_list[si].GrayAll();
						}
					}
				}
				else if (vs == StagePoint.VisableState.Gray)
				{
					if (step_path_list != null && step_path_list[si] != null)
					{
						step_path_list[si].GrayAll();
					}
				}
				else
				{
					if (step_path_list != null && step_path_list[si] != null)
					{
						step_path_list[si].HideAll();
					}
				}
				StartCoroutine(stage_point_array[si].RefreshShow(false));
			}
			
			yield break;
		}
		
		/// <summary>
		/// Walks the stages in order. For each visible open stage that needs it, waits for its path
		/// animation and then for the stage point's own animated refresh before moving on.
		/// </summary>
		public IEnumerator ShowStepPath()
		{
			for (int si = 0; si < obj_stage_point_array.Length; ++si)
			{
				if (si < this.stage_point_array.Length && this.stage_point_array[si] != null)
				{
					if (this.stage_point_array[si] == null) continue;
					StagePoint.VisableState vs = stage_point_array[si].IsVisible();
					if (vs == StagePoint.VisableState.Hide) continue;
					this.obj_stage_point_array[si].SetActive(true);
					if (vs == StagePoint.VisableState.Open)
					{
						if (this.step_path_list != null && this.step_path_list[si] != null)
						{
							if (this.stage_point_array[si].IsNeedShowStepAnimation())
							{
								yield return StartCoroutine(step_path_list[si].PlayAnim());
							}
						}
					}
					yield return StartCoroutine(stage_point_array[si].RefreshShow(true));
				}
			}
		}
		
		protected void MoveMap2Stage(int stage_index)
		{
			// An index outside the stage point array leaves the map where it is.
			if (stage_index < 0 || stage_index >= obj_stage_point_array.Length)
			{
				return;
			}
			
			if (MapScroll != null)
			{
				Vector3 target_pos = obj_stage_point_array[stage_index].transform.position;
				target_pos.y = 0;
				// The current clip offset is moved into world space so both positions can be
				// compared on x alone; y is zeroed so the result only scrolls horizontally.
				Vector3 picking_pos = new Vector3(MapScroll.panel.clipOffset.x, 0, 0);
				picking_pos = MapScroll.transform.TransformPoint(picking_pos);
				picking_pos.y = 0;
				Vector3 diff_pos = target_pos - picking_pos;
				diff_pos.x = -diff_pos.x;
				MapScroll.MoveAbsolute(diff_pos);
				MapScroll.RestrictWithinBounds(false, MapScroll.canMoveHorizontally, MapScroll.canMoveVertically);
			}
		}
		
		private Vector2 CardinalSplineAt(Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3, float tension, float t)
		{
			// Cardinal spline weights with s = (1 - tension) / 2, so tension 0.5 gives s 0.25. At
			// t 0 the weights are 0, 1, 0, 0 and return p1; at t 1 they are 0, 0, 1, 0 and return
			// p2, so every segment passes through its two middle points.
			float t2 = t * t;
			float t3 = t2 * t;
			float s = (1 - tension) / 2;
			
			float b1 = s * ((-t3 + (2 * t2)) - t);				        // s(-t3 + 2 t2 - t)P1
			float b2 = s * (-t3 + t2) + (2 * t3 - 3 * t2 + 1);          // s(-t3 + t2)P2 + (2 t3 - 3 t2 + 1) P2
			float b3 = s * (t3 - 2 * t2 + t) + (-2 * t3 + 3 * t2);      // s(t3 - 2 t2 + t)P3 + (-2 t3 + 3 t2)P3
			float b4 = s * (t3 - t2);									// s(t3 - t2)P4
			
			float px = (p0.x * b1 + p1.x * b2 + p2.x * b3 + p3.x * b4);
			float py = (p0.y * b1 + p1.y * b2 + p2.y * b3 + p3.y * b4);
			
			return new Vector2(px, py);
		}
	}
}
