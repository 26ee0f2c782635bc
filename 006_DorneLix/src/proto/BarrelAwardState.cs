/*
 * Six barrel award states with wire numbers 0 to 5, which the serializer accepts exactly.
 */
namespace proto
{
    public enum BarrelAwardState
    {
        BARREL_AWARD_STATE_READY = 0,
        BARREL_AWARD_STATE_ELASTIC = 1,
        BARREL_AWARD_STATE_WAITING_PICK = 2,
        BARREL_AWARD_STATE_PICTUREING = 3,
        BARREL_AWARD_STATE_PICTURE_WAIT = 4,
        BARREL_AWARD_STATE_REWARD = 5
    }
}
