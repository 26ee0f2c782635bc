/*
 * Answers how many copies of a prefab to preload for each scene. Awake copies the preload-amount
 * table rows into internalOptions. Query checks the runtime options added through Add first, then
 * the table options. The first regex that matches wins, and 1 is returned if nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using UnityEngine;

using DorneLix.Assertion;

using table;

namespace DorneLix
{
	/// <summary>
	/// 每个 Prefab 在每个场景中应预先加载的数量.
	/// </summary>
	[ExecuteInEditMode()]
	public class PreloadAmountSetting : MonoBehaviour
	{
		public class Option
		{
			public string prefabRegex;
			public int preloadAmount = 1;

			public Option() { }

			public Option(string r, int a)
			{
				prefabRegex = r;
				preloadAmount = a;
			}
		}

		/// <summary>
		/// Not serialized, so these lists are rebuilt at runtime and never saved with the
		/// component.
		/// </summary>
		[NonSerialized]
		public List<Option> options = new List<Option>();
		[NonSerialized]
		public List<Option> internalOptions = new List<Option>();

		void Awake()
		{
			// Runs in edit mode too, because of ExecuteInEditMode.
			var records = TableManager.Instance.preload_amount_.RecordList;
			for (int i = 0; i < records.Count; ++i) {
				var r = records[i];
				internalOptions.Add(new Option(r.prefab_regex, r.preload_amount));
			}
		}

		public void Add(Option opt)
		{
			options.Add(opt);
		}

		public void Clear()
		{
			options.Clear();
		}

		/// <param name="prefab">The prefab.</param>
		public int Query(string prefab)
		{
			// Checked in insertion order; for options [("^ui_", 3)], "ui_main" gives 3 without the
			// table being consulted.
			try {
				for (int i = 0; i < options.Count; ++i) {
					if (Regex.IsMatch(prefab, options[i].prefabRegex)) {
						return options[i].preloadAmount;
					}
				}
				for (int i = 0; i < internalOptions.Count; ++i) {
					if (Regex.IsMatch(prefab, internalOptions[i].prefabRegex)) {
						return internalOptions[i].preloadAmount;
					}
				}
			} catch (Exception e) {
				// A bad regex is logged and the query falls back to 1.
				Debug.LogException(e);
			}
			return 1;
		}
	}
}
