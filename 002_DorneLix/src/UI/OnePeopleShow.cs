/*
 * Displays a single hero avatar at anchor under father_panel. With is_main, the given model and
 * weapon are replaced by the main hero's default model, looked up by occupation and gender, and by
 * the hero's exclusive weapon. Any avatar this panel already owns is removed first.
 */
namespace DorneLix.UI
{
    using table;
    using UnityEngine;

    public class OnePeopleShow : MonoBehaviour
    {
        public Transform anchor;
        public Panel father_panel;

        public void OnePeopleLoad(bool is_main, int model = -1, int weapon_id = -1, int hero_depth = 1)
        {
            if (is_main)
            {
                UserHero mainHero = UserManager.Instance.GetMainHero();
                if (mainHero != null)
                {
                    HeroDefaultRecord record = TableManager.Instance.hero_default_.GetRecord(DorneLix.TableMetaInfo.HeroDefaultMeta.get_map_key(mainHero.heroRecord.occupation, UserManager.Instance.DynamicInfo.gender));
                    if (record != null)
                    {
                        model = record.model;
                        weapon_id = mainHero.ExclusiveWeapon;
                    }
                }
            }
            // Removal happens even when no new model follows, so model -1 only clears the display.
            UIManager.Instance.Avatar.RemoveByOwner(this.father_panel.PanelObj, true);
            if (model != -1)
            {
                AvatarModel.Create(this.anchor, this.father_panel.PanelObj, model, weapon_id, null, hero_depth, true);
            }
        }
    }
}
