/*
 * Plain data holder for one chat line: its label text, an index, its chat type and a list of
 * colour-change records.
 */
using proto;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;
using UnityEngine;
using DorneLix.Network;

namespace DorneLix.UI
{
	public class ChatAdapter
	{
		public string label_text;
		public int index;
		public ChatType chat_type;

		public List<ChatColorChangeRecord> colors;
	}
}
