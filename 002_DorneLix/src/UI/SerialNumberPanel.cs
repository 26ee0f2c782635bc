/*
 * A panel where the player types a serial code. A value that is exactly 10 characters long and
 * parses as a 64-bit integer is sent in an MSG_CS_SN request; empty or invalid input shows a
 * notice instead.
 */
using System;
using proto;
using DorneLix.UI;
using UnityEngine;
using DorneLix.Table;
using static DorneLix.Atlas;
using table;

namespace DorneLix.UI
{
	internal sealed class SerialNumberPanel : Panel
	{
		public GameObject obj_confirm;
		public UIInput input_label;
		private TabGroup toggleGroup;

		
		protected override void OnEventSetup()
		{
			// Plain assignment replaces any earlier click handler on the confirm button.
			UIEventListener.Get(obj_confirm).onClick = OnExchangeCodeClick;
		}

		void OnExchangeCodeClick(GameObject go)
		{
			if( input_label.value.Length == 0)
			{
				UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_SNTIPS08"));
				return;
			}
			long outSNValue;
			bool snIsSuccessParse = Int64.TryParse(input_label.value,out outSNValue);
			if(input_label.value.Length != 10 || !snIsSuccessParse)
			{
				UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_SNTIPS05"));
				return;
			}
				
			MSG_CS_SN request = new MSG_CS_SN();
			request.sn = input_label.value;
			DorneLix.Network.NetworkManager.Instance.SendMessage(request, true);

			
		}


		
		public void Open()
		{
			Show = true;
		}
	}
}
