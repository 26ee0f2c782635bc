/*
 * Holds which colosseum gate, phase and stage to cache; Init sets all three at once.
 */
using UnityEngine;

namespace DorneLix
{
	// 竞技场部分
	public class ColosseumCacheParam
	{
		// 缓存哪个阶段？
		public int gate_id = 0;
		
		public int phase = 0;
		
		// 缓存哪个战场中的哪个阶段
		public int stage = 0;
		
		public ColosseumCacheParam()
		{
			
		}
		
		public void Init(int gateId, int sectionIndex, int stageIndex)
		{
			gate_id = gateId;
			phase = sectionIndex;
			stage = stageIndex;
		}
	}
}
