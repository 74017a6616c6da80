namespace game
{
	using System;
	using kairo.unity.ui;
	using JInteger = java.lang.JInteger;
	using Vector = java.util.Vector;
	using CharacterData = data.CharacterData;
	using ItemData = data.ItemData;
	using MagicPotRecipe = data.MagicPotRecipe;
	using SubForm = form.SubForm;
	using MyFormBase = form.MyFormBase;

	public partial class UserData
	{
		// 強化ボーナスが出るまでのアイテム数
		private const int TENANT_STREN_BONUS_NUM = 5;
		// 表示する冒険者 [まぶた, 画像, モーション, 向き, フレーム]
		private static int[] dispData_ = new int[5];

		// メソッド - タイトル・新しい街の準備
		public void Setting()
		{
			Init();
			apdat_.camera = new Camera();
			apdat_.humans_ = new Vector();
			apdat_.monsters_ = new Vector();
			apdat_.monsterAppearAreas_ = new Vector();
			apdat_.missibleObjs_ = new Vector();
			apdat_.itemObjs_ = new Vector();
			apdat_.quests_ = new Vector();
			// クエストの場所
			for (int i = 0; i < apdat_.questData_.Length; i++)
			{
				int[] address = new int[]{(2 + i * 5) % Map.TOWN_SIZE[0], (3 + i * 3) % Map.TOWN_SIZE[0]};
				apdat_.quests_.AddElement(new Quest(apdat_.questData_[i], address));
			}
			SetIsExistBuildNew();
		}

		// メソッド - 街ポイント
		public bool ChPayTownPoint(int value)
		{
			return townPoint_ >= value;
		}

		public void SubTownPoint(int value)
		{
			townPoint_ = Math.Max(townPoint_ - value, 0);
		}

		public void AddTownPoint(int value)
		{
			townPoint_ = Math.Min(townPoint_ + value, TOWNPOINT_MAX);
			apdat_.AddPopupMessage(PUPID_GET_TOWNPOINT, "" + value);
		}

		// メソッド - 街の人気
		public void AddTownPopularPoint(int value, bool popup, int tppId)
		{
			townPopularPoint_ = Math.Max(0, Math.Min(townPopularPoint_ + value, TOWNPOPULARPOINT_MAX));
			townPopularMaxRecord_ = Math.Max(townPopularMaxRecord_, townPopularPoint_);
			if (popup && value > 0)
			{
				apdat_.AddPopupMessage(PUPID_TOWNPOPULAR, "" + value);
			}
		}

		// 月末にまとめて反映する人気
		public void StockTownPopularPoint(int value)
		{
			townPopularPointStock_ += value;
		}

		// メソッド - イベントフラグ
		public void OnEventFlg(int flag)
		{
			eventActFlg_ |= flag;
		}

		public void OffEventFlg(int flag)
		{
			eventActFlg_ &= ~flag;
		}

		// メソッド - クエスト
		public bool IsSelectQuest()
		{
			return selectQuest_ != null;
		}

		public void SetSelectQuest(Quest quest)
		{
			selectQuest_ = quest;
			questActWeekNum_ = 0;
			questNum_++;
		}

		public void Quit_quest()
		{
			if (selectQuest_ != null && selectQuest_.GetDungeon() != null)
			{
				selectQuest_.GetDungeon().ChangeState(0);
			}
			selectQuest_ = null;
			questActWeekNum_ = 0;
			for (int i = 0; i < joinQuestList_.Size(); i++)
			{
				CharacterData chara = apdat_.characterData_[((JInteger)joinQuestList_.ElementAt(i)).IntValue()];
				chara.flag_ &= ~2; // クエスト参加フラグを下ろす
			}
			joinQuestList_.RemoveAllElements();
		}

		public void RefreshNewQuest()
		{
			for (int i = 0; i < apdat_.quests_.Size(); i++)
			{
				((Quest)apdat_.quests_.ElementAt(i)).new_ = false;
			}
		}

		// メソッド - マジックポット
		public void OpenMPotDevelWindow()
		{
			mpotParam_[MPOTP_LASTSEE] = mpotParam_[MPOTP_MATERIAL];
			Array.Clear(mpParam[2], 0, mpParam[2].Length);
		}

		// 素材を入れた時の上昇値を記録
		public static void SetMPotParam(ItemData item)
		{
			UserData udat = GetInstance();
			int element = item.price_ / 10 % MPOTP_ELEMENTNUM;
			for (int i = 0; i < mpParam[0].Length; i++)
			{
				mpParam[0][i] = udat.GetMPotValue(i);
				mpParam[2][i] = 0;
			}
			mpParam[2][element] = 1 + item.price_ / 50;
			mpParam[2][TI_KL] = 1;
			udat.mpotParam_[MPOTP_M1 + element] = Math.Min(udat.mpotParam_[MPOTP_M1 + element] + mpParam[2][element], MPPARAM_MAX);
			udat.mpotParam_[MPOTP_KNOWLEDGE] = Math.Min(udat.mpotParam_[MPOTP_KNOWLEDGE] + 1, MPPARAM_MAX);
			udat.mpotParam_[MPOTP_MATERIAL]++;
			for (int i = 0; i < mpParam[1].Length; i++)
			{
				mpParam[1][i] = udat.GetMPotValue(i);
			}
		}

		int GetMPotValue(int index)
		{
			return index == TI_KL ? mpotParam_[MPOTP_KNOWLEDGE] : mpotParam_[MPOTP_M1 + index];
		}

		// レシピの属性ポイントがポットにあれば作れる
		public bool ChPayMagicPotPoint(MagicPotRecipe recipe)
		{
			for (int i = 0; i < MPOTP_ELEMENTNUM; i++)
			{
				if (mpotParam_[MPOTP_M1 + i] < recipe.point_[i])
				{
					return false;
				}
			}
			return true;
		}

		public void SubMagicPotPoint(MagicPotRecipe recipe)
		{
			for (int i = 0; i < MPOTP_ELEMENTNUM; i++)
			{
				mpotParam_[MPOTP_M1 + i] -= recipe.point_[i];
			}
			mpotParam_[MPOTP_MATERIAL] = 0;	// 入れた素材は使い切る（残った属性ポイントはそのまま）
		}

		// メソッド - アイテム
		public void BuyItem(ItemData item, Vector list)
		{
			apdat_.SubMoney(item.price_, RECORD_ID_SHOP);
			item.AddItem();
		}

		public void SellItem(ItemData item, Vector list)
		{
			apdat_.AddMoney(item.price_ / 2, RECORD_ID_SHOP);
			item.SubItem();
			RemoveIfNone(item, list);
		}

		// アイテムを渡す
		public void PresentItem(ItemData item, Vector list)
		{
			item.SubItem();
			RemoveIfNone(item, list);
		}

		static void RemoveIfNone(ItemData item, Vector list)
		{
			int index = list.IndexOf(item);
			if (item.haveNum_ <= 0 && index >= 0)
			{
				list.RemoveElementAt(index);
			}
		}

		public bool IsHaveRecoverItem()
		{
			for (int i = 0; i < apdat_.itemData_.Length; i++)
			{
				if (apdat_.itemData_[i].recoverValue_ > 0 && apdat_.itemData_[i].haveNum_ > 0)
				{
					return true;
				}
			}
			return false;
		}

		public void RefreshNewItem()
		{
			RefreshNewEquipParts(-1);
		}

		// 持っている装備の新着を消す kind 1:武器 4:防具 5:アクセサリ -1:全部
		public void RefreshNewEquipParts(int kind)
		{
			for (int i = 0; (kind == 1 || kind == -1) && i < apdat_.weaponData_.Length; i++)
			{
				if (apdat_.weaponData_[i].haveNum_ > 0) apdat_.weaponData_[i].new_ = false;
			}
			for (int i = 0; (kind == 4 || kind == -1) && i < apdat_.armourData_.Length; i++)
			{
				if (apdat_.armourData_[i].haveNum_ > 0) apdat_.armourData_[i].new_ = false;
			}
			for (int i = 0; (kind == 5 || kind == -1) && i < apdat_.accessoryData_.Length; i++)
			{
				if (apdat_.accessoryData_[i].haveNum_ > 0) apdat_.accessoryData_[i].new_ = false;
			}
		}

		// メソッド - 施設
		public void SetIsExistBuildNew()
		{
			Array.Clear(isBuildNew, 0, isBuildNew.Length);
			for (int i = 0; i < apdat_.tenantData_.Length; i++)
			{
				if (apdat_.tenantData_[i].new_)
				{
					isBuildNew[apdat_.tenantData_[i].type_ == 6 ? 0 : 1] = true;
				}
			}
		}

		// 強化ボーナスの窓を出すか
		public bool ChTenantStrenBonusWindow(Tenant tenant)
		{
			if (tenant.strenBonusData[0] < TENANT_STREN_BONUS_NUM)
			{
				return false;
			}
			SubForm bonus = new SubForm(MyFormBase.TYPE_TENANT_STREN_BONUS);
			bonus.tenant_ = tenant;
			bonus.tenantData_ = tenant.data_;
			formMan_.Push(bonus);
			return true;
		}

		// マイホームの税収
		public int GetMyHomeTax()
		{
			int tax = 0;
			for (int i = 0; tenantList_ != null && i < tenantList_.Size(); i++)
			{
				Tenant tenant = (Tenant)tenantList_.ElementAt(i);
				if (tenant.myHomeCharaDataId_ >= 0)
				{
					tax += MYHOMETAX;
				}
			}
			for (int i = 0; i < apdat_.characterData_.Length; i++)
			{
				tax += apdat_.characterData_[i].taxMoney_;
			}
			return tax;
		}

		public void Update_residentFlg(bool popup)
		{
			residentWeekCnt_ = 0;
			if (popup)
			{
				apdat_.AddPopupMessage(PUPID_BUILD_RESIDENT, null);
			}
		}

		// メソッド - 冒険者
		public Character2 GetCharaInTownFromCharaInfoWindow(CharacterData chara)
		{
			for (int i = 0; i < apdat_.humans_.Size(); i++)
			{
				Character2 human = (Character2)apdat_.humans_.ElementAt(i);
				if (human.GetCharacterData().id_ == chara.id_)
				{
					return human;
				}
			}
			return null;
		}

		// 冒険者を追いかける
		public bool ProcChaseCommandFromInfoWindow(CharacterData chara)
		{
			Character2 human = GetCharaInTownFromCharaInfoWindow(chara);
			if (human == null)
			{
				apdat_.ExecEvent(main.AppData.EVENT_CHARA_NOT_INTOWN);
				return false;
			}
			apdat_.camera.subPlayer_ = human;
			apdat_.camera.subTenant_ = null;
			apdat_.frmGame_.ChangeState(6);
			apdat_.camera.ChangeState(1);
			formMan_.ChangeCurrentForm(apdat_.frmGame_);
			return true;
		}

		// 勲章・転職で上がる値を記録し、表示するフォームを返す
		public static SubForm SetMedalParam(CharacterData chara, int p1, int p2)
		{
			return SetMedalParam(chara, p1, p2, false);
		}

		public static SubForm SetMedalParam(CharacterData chara, int p1, int p2, bool medal)
		{
			if (medal)
			{
				chara.medalNum_++;
			}
			medalParam[0][0] = p1;
			medalParam[0][1] = p2;
			if (p1 <= 0 && p2 <= 0)
			{
				return null;
			}
			SubForm medalForm = new SubForm(MyFormBase.TYPE_CHARA_PUTUP_BONUS);
			medalForm.value1_ = p1;
			medalForm.value2_ = p2;
			return medalForm;
		}

		// メソッド - 冒険者の表示
		public static void SetDispPlayerData(int eyelid, int imgId, int motion, int direct, int frame)
		{
			dispData_[0] = eyelid;
			dispData_[1] = imgId;
			dispData_[2] = motion;
			dispData_[3] = direct;
			dispData_[4] = frame;
		}

		public static void DrawDispPlayer(Graphics g, int x, int y, int weaponId, int motion)
		{
			main.AppData apdat = main.AppData.GetInstance();
			ResourceManager res = apdat.resHuman_;
			int seb = main.AppData.RESHUMAN_SEB_WALK + dispData_[3];
			if (res == null || dispData_[1] < 0 || dispData_[1] >= res.img.Length || seb >= res.seb.Length)
			{
				return;
			}
			apdat.DrawSeb(g, x, y, res.seb[seb], res.img[dispData_[1]], motion);
		}

		// メソッド - モンスターの移動アニメ
		public void Update_ma()
		{
			for (int i = 0; i < ma_data.Length; i++)
			{
				int[] d = ma_data[i];
				if (d[MA_STATE] == MA_STATE_WAIT_NOTDISP)
				{
					d[MA_AREA_LEFT] = MA_START_LEFT + (MA_START_RIGHT - MA_START_LEFT) * i / ma_data.Length;
					d[MA_AREA_RIGHT] = d[MA_AREA_LEFT] + MA_AREA_LEN;
					d[MA_PX] = d[MA_AREA_LEFT] + GameUtil.Random(MA_AREA_LEN);
					SetMaWait(d);
				}
				else if (d[MA_STATE] == MA_STATE_WAIT)
				{
					if (++d[MA_CNT] >= d[MA_TIME])
					{
						d[MA_GOAL_PX] = d[MA_AREA_LEFT] + GameUtil.Random(MA_AREA_LEN);
						d[MA_VX] = MA_VX_MIN + GameUtil.Random(MA_VX_MAX - MA_VX_MIN);
						d[MA_DIRECT] = d[MA_GOAL_PX] < d[MA_PX] ? 1 : 2;
						d[MA_STATE] = MA_STATE_MOVE;
					}
				}
				else if (Math.Abs(d[MA_GOAL_PX] - d[MA_PX]) <= d[MA_VX])
				{
					d[MA_PX] = d[MA_GOAL_PX];
					SetMaWait(d);
				}
				else
				{
					d[MA_PX] += d[MA_GOAL_PX] < d[MA_PX] ? -d[MA_VX] : d[MA_VX];
				}
			}
		}

		static void SetMaWait(int[] d)
		{
			d[MA_STATE] = MA_STATE_WAIT;
			d[MA_CNT] = 0;
			d[MA_TIME] = MA_WAIT_MIN + GameUtil.Random(MA_WAIT_MAX - MA_WAIT_MIN);
		}
	}
}
