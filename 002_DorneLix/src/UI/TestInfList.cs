/*
 * Exercises InfiniteHVList by creating the items, labelling each with its data index, logging the
 * label of the selected item, and showing the list from startAt.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class TestInfList : MonoBehaviour 
	{
		public GameObject prefab;
		public InfiniteHVList list;
		public int startAt = 0;
		public int totalCount = 7;
        public float scale = 1f;

		void Start() 
		{
            list.Init(prefab, totalCount, scale);
			// The callbacks are set before Show, which routes item setup to the wrap content
			// through OnInitializeItem.
			list.onInitializeItem = OnInitializeItemCallback;
			list.onSelected = OnSelectedCallback;
			list.Show(startAt);
		}

		private void OnInitializeItemCallback(GameObject go, int index)
		{
			UILabel label = go.GetComponentInChildren<UILabel>();
			label.text = index.ToString();
		}

		private void OnSelectedCallback(GameObject go)
		{
			UILabel label = go.GetComponentInChildren<UILabel>();
			Debug.Log("Selected: " + label.text);
		}
	}
}
