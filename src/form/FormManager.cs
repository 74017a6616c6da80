/*
 * Runs screen transitions as one shared manager on top of FormManagerBase's frame cycle. Each
 * frame, PreUpdate compares the top form with the one seen last frame to set a wait or a
 * touch-block time on a sub form. Updated then moves pending event forms from AppData onto the
 * stack before the base update.
 */
using kairo.unity.form;
using main;
using UnityEngine;

namespace form{
    // 画面遷移に関する内容
    public class FormManager : FormManagerBase{
        // コンストラクタ
        internal FormManager(){
            
            this.SetTargetFps(20);
            // -1 marks that no top form has been seen yet.
            this.lastTopFormId_ = -1;
            this.lastTopFormType_ = -1;
        }
        
        // シングルトンインスタンス
        private static FormManager instance_ = null;
        // シングルトンインスタンスを取得する.
        public static FormManager GetInstance(){
            // Created on first call and reused afterwards.
            if(instance_ == null){
                instance_ = new FormManager();
            }
            return instance_;
        }
        
        /// <summary>
        ///  画面描画を開始する.
        /// </summary>
        /// <remarks>
        ///  UnityのOnGUI関数で呼び出すこと
        /// </remarks>
        public override void Resume(){
            base.Resume();
        }
        
        /// <summary>
        ///  前処理
        /// </summary>
        protected override void PreUpdate(){
            base.PreUpdate();
            
            // 一番上のフォーム
            FormBase topForm = this.GetTopForm();
            // サブフォームの場合
            if(topForm.GetId() == (int)FormId.SUB){
                // 説明文を表示している間タッチ無効カウンター追加
                SubForm subForm = (SubForm)topForm;
                
                // Fires when a type-0 sub form stays on top across frames but its character index
                // changed, giving it a wait of 5.
                if(topForm.GetId() == this.lastTopFormId_
                && subForm.type_ == 0
                && subForm.type_ == this.lastTopFormType_
                && subForm.humanCharaIndex_ != this.lastTopFormChara_
                ){
                    subForm.wait_ = 5;
                }
                
                // A type-0 sub form that has just replaced the menu on top records the current
                // time for its touch-invalid period.
                if(this.lastTopFormId_ == (int)FormId.MENU
                && subForm.type_ == 0
                ){
                    subForm.touchInvalidTime_ = java.lang.JSystem.CurrentTimeMillis();
                }
                
                // Updated only while a sub form is on top, so these keep the last sub form's
                // values while other forms are on top.
                this.lastTopFormType_ = subForm.type_;
                this.lastTopFormChara_ = subForm.humanCharaIndex_;
            }
            this.lastTopFormId_ = topForm.GetId();
        }
        // 一番上にあるフォームID
        private int lastTopFormId_;
        private int lastTopFormType_;
        private int lastTopFormChara_;
        
        public int loopCounter_;
        /// <summary>
        ///  描画更新処理
        /// </summary>
        protected override void Updated(){
            var appData = AppData.GetInstance();
            // 待っているイベントの会話を、このフレームで積まれた画面の上に出す（先に起きたものが一番上）
            while(appData.delayEvents_ != null && appData.delayEvents_.Size() > 0){
                int last = appData.delayEvents_.Size()-1;
                this.Push((FormBase)appData.delayEvents_.ElementAt(last));
                appData.delayEvents_.RemoveElementAt(last);
            }
            
            // Wraps to 0 at int.MaxValue instead of overflowing: int.MaxValue-1 plus 1 becomes 0.
            this.loopCounter_ = (this.loopCounter_+1) % int.MaxValue;
            base.Updated();
        }
        
        /// <summary>
        ///  描画前処理
        /// </summary>
        protected override void PreDraw(){
            base.PreDraw();
        }
        
        /// <summary>
        ///  描画処理実行後の後処理
        /// </summary>
        protected override void Drawn(){
            base.Drawn();
        }
    }
}
