/*
 * Character creation screen. OnEventSetup finds the CharacterPreview, wires the create and
 * random-name buttons and the name input's overflow check, seeds a name generator from the clock
 * and scans the name table for index ranges. Each time the panel becomes visible, it resets to a
 * male SWORDMAN, draws a random name and refreshes the 3D preview and class info. CreateRole
 * checks the name locally and passes name, gender and class to CreateCharDelegate. OnCreateRoleRet
 * marks the preview as entering the game, stops UI sounds and clears the device's select-character
 * flag.
 */
using UnityEngine;
using proto;
using DorneLix.Network;
using DorneLix.Adam;
using XInput = DorneLix.Adam.XInput;
using table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class SelectCharacterPanel : Panel
    {
        public UILabel script_occupation_name;
        public UIInput roleNameInput;
        public UIButton createRoleBtn;
        public UIButton randNameBtn;
        public Transform avatarAnchor;
        public TexturePoint vacation_icon;
        public UILabel vacationDesc;
        public UILabel overflowWarning;
        /// <summary>
        /// The setter is public and the getter private; CreateRole calls the delegate only when it
        /// has been set.
        /// </summary>
        public CreateCharDelegate CreateCharDelegate { private get; set; }

        public void OnCreateRoleRet()
        {
            m_characterPreview.HasEnterGame = true;
            UISound.StopAll();
            DeviceInfoManager.Instance.SetIsSelectCharacter(false);
        }

        /// <summary>
        /// Each index holds the last row in user_names_ with a non-empty name of that kind, or -1
        /// if there is none; RandName draws indexes below these.
        /// </summary>
        int male_first_name_end_index = -1;
        int female_first_name_end_index = -1;
        int last_name_end_index = -1;
        protected override void OnEventSetup()
        {
            m_characterPreview = FindObjectOfType<CharacterPreview>();
            UIEventListener.Get(createRoleBtn.gameObject).onClick += (GameObject go) =>
            {
                CreateRole(false);
            };
            roleNameInput.onChange.Add(new EventDelegate(OverflowCheck));

            UIEventListener.Get(randNameBtn.gameObject).onClick += (GameObject go) =>
            {
                RandName();
            };

            sound = 30552;
            System.DateTime nowDateTime = GameClock.now;
            // The seed is milliseconds since midnight, so 01:02:03.004 gives (3600+120+3)*1000+4 =
            // 3723004.
            int rand_num = (nowDateTime.Hour * 3600 + nowDateTime.Minute * 60 + nowDateTime.Second) * 1000 + nowDateTime.Millisecond;
            m_name_rand = new System.Random(rand_num);
            InitNameTable();
        }

        void Update()
        {
            if(roleNameInput.isSelected)
            {
                roleNameInput.activeTextColor = Color.white;
            }
            // Disables XInput.InputSystem on every frame this panel updates.
            XInput.InputSystem.enabled = false;
        }

        void InitNameTable()
        {
            male_first_name_end_index = -1;
            female_first_name_end_index = -1;
            last_name_end_index = -1;
            for (int i = 0; i < TableManager.Instance.user_names_.RecordList.Count; i++)
            {
                UserNameRecord record = TableManager.Instance.user_names_.RecordList[i];
                if (record != null)
                {
                    // A row may hold any mix of the three name kinds, so a range can include rows
                    // whose cell of that kind is empty.
                    if(record.LastName() != string.Empty)
                    {
                        last_name_end_index = i;
                    }
                    if (record.MaleFirstName() != string.Empty)
                    {
                        male_first_name_end_index = i;
                    }
                    if (record.FemaleFirstName() != string.Empty)
                    {
                        female_first_name_end_index = i;
                    }
                }
            }

            // Only logs the problem; RandName still runs with these values.
            if (male_first_name_end_index < 0 ||
                last_name_end_index < 0 || 
                female_first_name_end_index < 0 )
            {
                Debug.LogError(string.Format("invalid rand names {0} {1} {2}", last_name_end_index, male_first_name_end_index, female_first_name_end_index));
            }
        }

        int temp_index;

        void OverflowCheck()
        {
            // When the default encoding needs more bytes than there are characters, the name has a
            // multi-byte character and the limit drops from 16 to 8. For example, 17 ASCII letters
            // trigger the warning, and so do nine characters that include a multi-byte one.
            int totalByte = System.Text.Encoding.Default.GetByteCount(roleNameInput.value);
            int limit = totalByte > roleNameInput.value.Length ? 8 : 16;

            if (roleNameInput.value.Length > limit)
            {
                overflowWarning.gameObject.SetActive(true);
                overflowWarning.text = string.Format(DorneLix.Table.StringTable.getValue("D_CHANGE_PLAYER_NAME_3"), limit);
            }
            else
            {
                overflowWarning.gameObject.SetActive(false);
            }
        }

        void ResetDefault()
        {
            m_vocation = RoleVocation.SWORDMAN;
            m_gender = RoleGender.MALE;
            temp_index = (int)m_vocation;
            RandName();
        }

        protected override void OnVisible()
        {
            DeviceInfoManager.Instance.SetIsSelectCharacter(true);
            // ResetDefault must run before Show so the preview gets the reset class and gender.
            ResetDefault();
            m_characterPreview.Show(m_vocation, m_gender, sound, true);
            ShowCharacter();
            CharacterScenesActive.instance.SetActive(true);

            // Closes the save-photo panel if it is still open.
            if (UIManager.Instance.IsPanelVisible<LoginSavePhotoPanel>())
            {
                UIManager.Instance.GetPanel<LoginSavePhotoPanel>().Show = false;
            }

            SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.DISPLAYUSERSCENE), ElmeroBiConfig.channelPoint);
        }

        void CreateRole(bool confirm)
        {
            string roleName = roleNameInput.value;
            int totalByte = System.Text.Encoding.Default.GetByteCount(roleName);
            int limit = totalByte > roleName.Length ? 8 : 16;

            // Checks run in this order: empty, too long, under two characters, contains a space,
            // illegal characters. Only a name that passes all of them reaches CreateCharDelegate;
            // "a", for instance, gets the minimum-length notice.
            if (roleName.Length <= 0)
            {
                UIManager.Instance.Notice(Text.select_role_input_name);
            }
            else if (roleName.Length > limit)
            {
                UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_SYSTEM_OTHER003"), limit));
            }
            else if (roleName.Length < 2)
            {
                UIManager.Instance.Notice(Text.select_input_name_least);
                
            }
            else if (roleName.Contains(" "))
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.have_blank);
                return;
            }
            else if (ChatManager.Instance.HasIllegalCharacter(roleName))
            {
                return;
            }
            else
            {
                if (CreateCharDelegate != null)
                    CreateCharDelegate(roleName, m_gender, m_vocation);
            }
        }

        void CreateRoleCancel(GameObject go)
        {
        }

        void CreateRoleConfirm(GameObject go)
        {
            CreateRole(true);
        }


        /// <summary>
        /// A last name followed by a first name matching m_gender. A result equal to the current
        /// input is drawn again while the gender has another combination, so a click always
        /// changes the name.
        /// </summary>
        void RandName()
        {
            // Random.Next excludes its upper bound, so names are drawn from index 0 up to but not
            // including the end index.
            string cur_name = TableManager.Instance.user_names_.GetRecord(m_name_rand.Next(0, last_name_end_index)).LastName();
            string unchanged_name = roleNameInput.value;
            if (m_gender == RoleGender.MALE)
            {
                cur_name += TableManager.Instance.user_names_.GetRecord(m_name_rand.Next(0, male_first_name_end_index)).MaleFirstName();
            }
            else
            {
                cur_name += TableManager.Instance.user_names_.GetRecord(m_name_rand.Next(0, female_first_name_end_index)).FemaleFirstName();
            }
            // Only the first generated name gets gray text; Update turns it white once the input
            // is selected.
            if (count == 0)
            {
                roleNameInput.activeTextColor = Color.gray;
            }
            int first_name_end_index = m_gender == RoleGender.MALE ? male_first_name_end_index : female_first_name_end_index;
            // Draws again only when the result equals the current input and the last-name or
            // first-name range has at least two indexes to pick from.
            if (unchanged_name == cur_name && (last_name_end_index > 1 || first_name_end_index > 1))
            {
                RandName();
                return;
            }

            // Remembers the last name generated for each gender.
            if (m_gender == RoleGender.MALE)
            {
                cur_male_name_ = cur_name;
            }
            else
            {
                cur_female_name_ = cur_name;
            }
            roleNameInput.value = cur_name;

            // count is the number of completed draws; here only whether it is zero matters, for
            // the gray color.
            count++;
        }

        string cur_male_name_ = string.Empty;
        string cur_female_name_ = string.Empty;

        GameObject parent_role;

        void ShowCharacter()
        {
            // Hidden first and shown again only when both the HeroDefault record for this class
            // and gender and its hero record exist.
            avatarAnchor.gameObject.SetActive(false);
            HeroDefaultRecord record = TableManager.Instance.hero_default_.GetRecord(DorneLix.TableMetaInfo.HeroDefaultMeta.get_map_key((int)m_vocation, (int)m_gender));
            if (record != null)
            {
                HeroRecord record_hero = TableManager.Instance.hero_.GetRecord(record.hero_id);
                if (record_hero != null)
                {
                    vacation_icon.SetIcon(record_hero.icon);
                    avatarAnchor.gameObject.SetActive(true);
                    vacationDesc.text = DorneLix.Table.StringTable.getValue(record.desc);
                    script_occupation_name.text = DorneLix.Table.StringTable.getValue("D_SELECT_HERO");
                }
            }
        }

        RoleGender m_gender;
        RoleVocation m_vocation;
        int sound;
        CharacterPreview m_characterPreview;
        System.Random m_name_rand;
        int count;
    }
}
