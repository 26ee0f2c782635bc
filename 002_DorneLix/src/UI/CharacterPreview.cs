using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The model stand of the character creation scene: it holds a model for each vocation and
    /// gender and shows the one the player picks, with its voice.
    /// </summary>
    public class CharacterPreview : MonoBehaviour
    {
        [System.Serializable]
        public class Model
        {
            public RoleVocation vocation;
            public RoleGender gender;
            public GameObject model;
        }

        public Model[] models = new Model[0];

        /// <summary>
        /// Set when the created role enters the game.
        /// </summary>
        public bool HasEnterGame;

        public RoleVocation vocation { get; private set; }
        public RoleGender gender { get; private set; }

        /// <summary>
        /// Shows only the model of this vocation and gender; the voice plays when playSound is set.
        /// </summary>
        public void Show(RoleVocation vocation, RoleGender gender, int sound, bool playSound)
        {
            this.vocation = vocation;
            this.gender = gender;
            for (int i = 0; i < models.Length; i++)
            {
                if (models[i].model != null)
                {
                    models[i].model.SetActive(models[i].vocation == vocation && models[i].gender == gender);
                }
            }
            if (playSound)
            {
                UISound.Play(sound);
            }
        }
    }
}
