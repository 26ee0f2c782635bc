using UnityEngine;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam.XInput
{
    /// <summary>
    /// One player's input for one fixed frame, as the sampler takes it from the touch recognizer
    /// and the battle buttons. Default is no input: no motion (Num), no skill, partner or switch
    /// (-1).
    /// </summary>
    public struct InputData
    {
        public bool disabled;
        public Vector3 direction;
        public float displace;
        public int skillKey;
        public int callPartnerIndex;
        public MotionType motion;
        public int switchIndex;
        public bool growableSkill;

        public static InputData Default
        {
            get
            {
                return new InputData
                {
                    skillKey = -1,
                    callPartnerIndex = -1,
                    motion = MotionType.Num,
                    switchIndex = -1,
                };
            }
        }

        public static void Clear(InputData[] inputData)
        {
            for (int i = 0; i < inputData.Length; ++i)
                inputData[i] = Default;
        }

        /// <summary>
        /// The wire form (proto.InputData); the direction travels as its x and z.
        /// </summary>
        public proto.InputData ToProto()
        {
            var data = new proto.InputData();
            if (disabled) data.disabled = true;
            data.direction = new proto.V2 { x = direction.x, y = direction.z };
            data.displace = displace;
            if (skillKey >= 0) data.skill_key = skillKey;
            if (callPartnerIndex >= 0) data.call_partner_index = callPartnerIndex;
            if (motion != MotionType.Num) data.motion = (int)motion;
            if (switchIndex >= 0) data.switch_index = switchIndex;
            return data;
        }

        public static InputData FromProto(proto.InputData data)
        {
            var input = Default;
            input.disabled = data.disabled;
            if (null != data.direction)
                input.direction = new Vector3(data.direction.x, 0f, data.direction.y);
            input.displace = data.displace;
            if (data.skill_keySpecified) input.skillKey = data.skill_key;
            if (data.call_partner_indexSpecified) input.callPartnerIndex = data.call_partner_index;
            if (data.motionSpecified) input.motion = (MotionType)data.motion;
            if (data.switch_indexSpecified) input.switchIndex = data.switch_index;
            return input;
        }
    }
}
