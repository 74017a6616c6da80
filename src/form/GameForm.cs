namespace form
{
	using System;

	using Graphics = kairo.unity.ui.Graphics;
	using CVK = kairo.unity.ui.CVK;
	using Property = kairo.unity.util.Property;
	using Log = kairo.unity.util.Log;
	using AppData = main.AppData;
	using UserData = game.UserData;
	using Tenant = game.Tenant;
	using Camera = game.Camera;
	using Map = game.Map;
	using TenantData = data.TenantData;

	// ゲーム画面（街）
	public class GameForm : MyFormBase
	{
		// 状態ごとのソフトラベル（AppData.softLabels_ の番号）[左, 右]
		public static readonly int[][] softLabels_ = new int[][]{
			new int[]{0, 4},	// 0:街
			new int[]{9, 2},	// 1:建設
			new int[]{0, 4},
			new int[]{0, 4},
			new int[]{0, 4},
			new int[]{0, 4},
			new int[]{0, 2},	// 6:冒険者を追う
			new int[]{0, 2},	// 7:施設を見る
		};

		// 街の表示範囲
		public const int VIEW_X = 0;
		public const int VIEW_Y = 24;
		public const int VIEW_W = 240;

		public int frame_;
		public int[] cameraMoveGoalSpos = new int[2];

		// 前回表示した値（-1 で描き直し）
		public int offHour_;
		public long offMoney_;
		public int offMonth_;
		public int offSeason_;
		public int offYear_;

		int state_;
		bool allDraw_ = true;
		string dateStr_;
		string moneyStr_;
		Property lastSave_;
		// 建設カーソル（マップの番地）
		int[] cursor_ = new int[]{4, 4};
		// クエスト継続の確認
		SubForm continueForm_;
		// 月末の画面が閉じたらオートセーブ
		bool autoSave_;
		UserData udat_;

		public GameForm() : base(AppData.FORMID_GAME)
		{
		}

		public override bool Init()
		{
			base.Init();
			udat_ = UserData.GetInstance();
			if (apdat_.save_ != lastSave_)
			{	// 新しい街・ロードした街
				lastSave_ = apdat_.save_;
				continueForm_ = null;
				autoSave_ = false;
				ChangeState(0);
				apdat_.PlayBgmMain();
			}
			SetAllDraw();
			return true;
		}

		// 状態変更 0:街 1:建設 6:冒険者を追う 7:施設を見る
		public void ChangeState(int state)
		{
			state_ = state;
			int left = softLabels_[state][0];
			if (state == 1 && TenantData.tbMode != 0)
			{
				left = 0;	// 反転は建物だけ
			}
			SetSoftLabel(AppData.softLabels_[left], AppData.softLabels_[softLabels_[state][1]], null, null);
			SetAllDraw();
		}

		public void SetAllDraw()
		{
			allDraw_ = true;
		}

		// クエスト一覧から直接出発
		public void StartDungeonStart(int questIndex)
		{
			if (questIndex < 0 || questIndex >= apdat_.quests_.Size())
			{
				return;
			}
			game.Quest quest = (game.Quest)apdat_.quests_.ElementAt(questIndex);
			data.QuestData qd = quest.GetQuestData();
			if (!apdat_.ChPayMoney(qd.cost_))
			{
				return;
			}
			apdat_.SubMoney(qd.cost_, UserData.RECORD_ID_ELSE);
			UserData.GetInstance().SetSelectQuest(quest);
			if (quest.GetDungeon() != null)
			{
				quest.GetDungeon().ChangeState(1);
			}
			apdat_.AddPopupMessage(UserData.PUPID_QUEST_START, qd.GetName());
			ChangeState(0);
		}

		public override bool Update()
		{
			base.Update();
			if (continueForm_ != null)
			{	// クエスト継続の結果
				if (continueForm_.result_ == 0)
				{
					apdat_.SubMoney(continueForm_.value1_, UserData.RECORD_ID_ELSE);
					apdat_.AddPopupMessage(UserData.PUPID_QUEST_CONTINUE, null);
				}
				else
				{
					udat_.Quit_quest();
					apdat_.ExecEvent(AppData.EVENT_QUEST_QUIT);	// 通行止め状態OFF
					udat_.StockTownPopularPoint(-10);
					apdat_.AddPopupMessage(UserData.PUPID_QUEST_CONTINUE_NOT, null);
				}
				continueForm_ = null;
			}
			if (autoSave_)
			{
				autoSave_ = false;
				try
				{
					apdat_.SaveAuto();
				}
				catch (Exception e)
				{
					if (kairo.common.cfg.Config.PRINT) Log.Info(e);
				}
			}
			apdat_.UpdatePopupMessage();
			if (state_ == 1)
			{
				return Update_build();
			}
			if (state_ == 7 && apdat_.camera.subTenant_ != null && canvas_.CheckKeyPulse(CVK.VK_FIRE))
			{	// 施設の詳細
				SubForm info = new SubForm(TYPE_TENANT_INFO);
				info.tenant_ = apdat_.camera.subTenant_;
				info.tenantData_ = info.tenant_.data_;
				return Push(info);
			}
			if (state_ != 0 && apdat_.IsPushSoftLabel(2))
			{
				ChangeState(0);
			}
			else if (state_ == 0 && apdat_.IsPushSoftLabel(4))
			{
				return Push(new SubForm(3));	// メインメニュー
			}
			for (int i = 0; i < udat_.tenantList_.Size(); i++)
			{	// 買ったばかりのマイホーム
				Tenant tenant = (Tenant)udat_.tenantList_.ElementAt(i);
				if (tenant.firstMyHome_ == 1)
				{
					tenant.firstMyHome_ = 0;
					return Push(new SubForm(TYPE_GET_MYHOME));
				}
			}
			Update_time();
			return true;
		}

		// 時間経過
		void Update_time()
		{
			int[] ints = apdat_.save_.ints;
			int sec = (Math.Max(ints[AppData.SAVEI_GAME_SPEED], 0) + 1) * 20;
			ints[AppData.SAVEI_GAMESEC] += sec;
			ints[AppData.SAVEI_TIME] += sec;
			if (ints[AppData.SAVEI_TIME] < AppData.WEEK_SECOND)
			{
				return;
			}
			// 週の終わり
			ints[AppData.SAVEI_TIME] -= AppData.WEEK_SECOND;
			if (udat_.IsSelectQuest())
			{
				udat_.questActWeekNum_++;
				if (udat_.questActWeekNum_ == UserData.QUESTACTWEEK_CONTINUE - AppData.ONE_DAY_WEEK)
				{
					apdat_.AddPopupMessage(UserData.PUPID_QUEST_REST_1MONTH, null);	// 残り1ヵ月
				}
				else if (udat_.questActWeekNum_ >= UserData.QUESTACTWEEK_CONTINUE)
				{
					udat_.questActWeekNum_ = 0;
					continueForm_ = new SubForm(TYPE_QUEST_CONTINUE);
					continueForm_.quest_ = udat_.selectQuest_;
					continueForm_.value1_ = udat_.selectQuest_.GetQuestData().cost_;
					Push(continueForm_);
				}
			}
			if (++ints[AppData.SAVEI_WEEK] < AppData.ONE_DAY_WEEK)
			{
				return;
			}
			// 月の終わり
			ints[AppData.SAVEI_WEEK] = 0;
			if (++ints[AppData.SAVEI_MONTH] >= 12)
			{
				ints[AppData.SAVEI_MONTH] = 0;
				ints[AppData.SAVEI_YEAR]++;
			}
			if (ints[AppData.SAVEI_MONTH] % 3 == 0)
			{	// 季節の終わり
				udat_.asEventNumSeason_ = UserData.ASEVENT_SEASON_NUM;
			}
			if (udat_.townPopularPointStock_ != 0)
			{
				udat_.AddTownPopularPoint(udat_.townPopularPointStock_, true, UserData.TPPID_EVENT_STOCK);
				udat_.townPopularPointStock_ = 0;
			}
			if (udat_.GetMyHomeTax() > 0)
			{
				Push(new SubForm(TYPE_TAX_INCOME));
			}
			autoSave_ = true;
		}

		// 建設モード
		bool Update_build()
		{
			int size = Map.GetTownSize();
			if (canvas_.CheckKeyRepeat(CVK.VK_LEFT)) cursor_[0] = (cursor_[0] - 1 + size) % size;
			if (canvas_.CheckKeyRepeat(CVK.VK_RIGHT)) cursor_[0] = (cursor_[0] + 1) % size;
			if (canvas_.CheckKeyRepeat(CVK.VK_UP)) cursor_[1] = (cursor_[1] - 1 + size) % size;
			if (canvas_.CheckKeyRepeat(CVK.VK_DOWN)) cursor_[1] = (cursor_[1] + 1) % size;
			cursor_[0] = Math.Min(cursor_[0], size - 1);
			cursor_[1] = Math.Min(cursor_[1], size - 1);
			int[] spos = Map.MAPCHIP_SPOS[cursor_[1]][cursor_[0]];
			Camera.pos.x_ = Camera.cursor_pos.x_ = spos[0];
			Camera.pos.y_ = Camera.cursor_pos.y_ = spos[1];

			int mode = TenantData.tbMode;
			if (apdat_.IsPushSoftLabel(2))
			{
				ChangeState(0);
				return true;
			}
			if (mode == 0 && apdat_.IsPushSoftLabel(9))
			{	// 反転
				TenantData.tenantBuildInversion ^= 1;
				return true;
			}
			if (!canvas_.CheckKeyPulse(CVK.VK_FIRE))
			{
				return true;
			}
			Tenant here = GetTenant(cursor_[0], cursor_[1]);
			game.Mapchip chip = apdat_.mapchip_[cursor_[1]][cursor_[0]];
			if (mode == 6)
			{	// 撤去
				if (here == null && !chip.road_)
				{
					return true;
				}
				if (!apdat_.ChPayMoney(300))
				{
					apdat_.ExecEvent(AppData.EVENT_NONE_MONEY);
					return true;
				}
				apdat_.SubMoney(300, UserData.RECORD_ID_TENANT);
				if (here != null)
				{
					TenantData.DestructTenant(here.baseAddress_, false);
				}
				else
				{
					chip.road_ = false;
				}
			}
			else if (mode == 3)
			{	// 道
				if (here == null)
				{
					chip.road_ = true;
				}
			}
			else if (here == null && !(mode == 0 && chip.road_))
			{	// 建物
				TenantData t = apdat_.tenantData_[TenantData.tenantBuildId];
				int cost = t.GetBuildCost();
				if (!apdat_.ChPayMoney(cost))
				{
					apdat_.ExecEvent(AppData.EVENT_NONE_MONEY);
					return true;
				}
				TenantData.Build(new int[]{cursor_[0], cursor_[1]}, t.id_, TenantData.tenantBuildInversion, false, false);
				apdat_.SubMoney(cost, UserData.RECORD_ID_TENANT);
				if (mode == 0)
				{
					ChangeState(0);
				}
			}
			SetAllDraw();
			return true;
		}

		// 番地にある施設
		Tenant GetTenant(int x, int y)
		{
			java.util.Vector list = udat_.tenantList_;
			for (int i = 0; list != null && i < list.Size(); i++)
			{
				Tenant tenant = (Tenant)list.ElementAt(i);
				if (tenant.baseAddress_[0] == x && tenant.baseAddress_[1] == y)
				{
					return tenant;
				}
			}
			return null;
		}

		public override void Draw(Graphics g)
		{
			base.Draw(g);
			frame_ = (frame_ + 1) % int.MaxValue;
			if (apdat_.save_ == null)
			{
				return;
			}
			int h = surface.GameView.GetInstance().GetGameHeight();
			g.SetColor(Graphics.GetColorOfRGB(120, 180, 90));
			g.FillRect(0, 0, 240, h);
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			g.FillRect(0, 0, 240, VIEW_Y + 16);

			// 街の名前・日付・所持金
			int[] ints = apdat_.save_.ints;
			long money = apdat_.save_.lngs[AppData.SAVEL_MONEY];
			if (allDraw_ || offMoney_ != money)
			{
				offMoney_ = money;
				moneyStr_ = YEN("Ｇ", money);
			}
			if (allDraw_ || offYear_ != ints[AppData.SAVEI_YEAR] || offMonth_ != ints[AppData.SAVEI_MONTH] || offHour_ != ints[AppData.SAVEI_WEEK])
			{
				offYear_ = ints[AppData.SAVEI_YEAR];
				offMonth_ = ints[AppData.SAVEI_MONTH];
				offHour_ = ints[AppData.SAVEI_WEEK];
				offSeason_ = offMonth_ / 3;
				dateStr_ = LT("<0>年<1>月<2>週", (offYear_ + 1) + "\t" + (offMonth_ + 1) + "\t" + (offHour_ + 1));
			}
			allDraw_ = false;
			g.SetColor(Graphics.GetColorOfRGB(30, 30, 30));
			g.DrawString(apdat_.save_.strs[AppData.SAVES_NAME], 4, 4);
			g.DrawString(dateStr_, 236, 4, 4);
			g.DrawString(moneyStr_, 236, 20, 4);
			if (udat_.IsSelectQuest())
			{
				g.DrawString(LT("クエスト <0>", udat_.selectQuest_.GetQuestData().GetName()), 4, 20);
			}

			if (state_ == 1)
			{
				Draw_build(g);
			}
			else if (state_ == 7 && apdat_.camera.subTenant_ != null)
			{
				Tenant tenant = apdat_.camera.subTenant_;
				g.DrawString(tenant.data_.name_ + " (" + tenant.baseAddress_[0] + "," + tenant.baseAddress_[1] + ")", 120, 60, 2);
				g.DrawString(LT("決定で詳細"), 120, 76, 2);
			}
			apdat_.DrawPopupMessage(g, h - 4);
		}

		// 建設モードの表示：カーソルの周りの地図
		void Draw_build(Graphics g)
		{
			int mode = TenantData.tbMode;
			string what = mode == 6 ? LT("撤去") : mode == 3 ? LT("道") : apdat_.tenantData_[TenantData.tenantBuildId].name_
				+ " " + YEN("Ｇ", apdat_.tenantData_[TenantData.tenantBuildId].GetBuildCost())
				+ (TenantData.tenantBuildInversion != 0 ? " " + LT("反転") : "");
			g.DrawString(LT("建設") + " " + what, 4, 44);
			int size = Map.GetTownSize();
			for (int dy = -2; dy <= 2; dy++)
			{
				string row = string.Empty;
				for (int dx = -3; dx <= 3; dx++)
				{
					int x = cursor_[0] + dx;
					int y = cursor_[1] + dy;
					if (dx == 0 && dy == 0) row += "◎";
					else if (x < 0 || y < 0 || x >= size || y >= size) row += "　";
					else if (GetTenant(x, y) != null) row += "■";
					else row += apdat_.mapchip_[y][x].road_ ? "＝" : "・";
				}
				g.DrawString(row, 120, 100 + (dy + 2) * 16, 2);
			}
			Tenant here = GetTenant(cursor_[0], cursor_[1]);
			string hereStr = here != null ? here.data_.name_ : apdat_.mapchip_[cursor_[1]][cursor_[0]].road_ ? LT("道") : string.Empty;
			g.DrawString("(" + cursor_[0] + "," + cursor_[1] + ") " + hereStr, 120, 184, 2);
		}

		public override string ToString()
		{
			return "GameForm:" + state_;
		}
	}
}
