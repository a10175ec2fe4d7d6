namespace mineto {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Zh {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Zh() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("mineto.Zh", typeof(Zh).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string str_local_athina {
            get {
                return ResourceManager.GetString("str_local_athina", resourceCulture);
            }
        }
        
        internal static string str_local_australia {
            get {
                return ResourceManager.GetString("str_local_australia", resourceCulture);
            }
        }
        
        internal static string str_local_austria {
            get {
                return ResourceManager.GetString("str_local_austria", resourceCulture);
            }
        }
        
        internal static string str_local_bayern {
            get {
                return ResourceManager.GetString("str_local_bayern", resourceCulture);
            }
        }
        
        internal static string str_local_canada {
            get {
                return ResourceManager.GetString("str_local_canada", resourceCulture);
            }
        }
        
        internal static string str_local_chicago {
            get {
                return ResourceManager.GetString("str_local_chicago", resourceCulture);
            }
        }
        
        internal static string str_local_croatia {
            get {
                return ResourceManager.GetString("str_local_croatia", resourceCulture);
            }
        }
        
        internal static string str_local_england {
            get {
                return ResourceManager.GetString("str_local_england", resourceCulture);
            }
        }
        
        internal static string str_local_france {
            get {
                return ResourceManager.GetString("str_local_france", resourceCulture);
            }
        }
        
        internal static string str_local_frankfurt {
            get {
                return ResourceManager.GetString("str_local_frankfurt", resourceCulture);
            }
        }
        
        internal static string str_local_germany {
            get {
                return ResourceManager.GetString("str_local_germany", resourceCulture);
            }
        }
        
        internal static string str_local_greece {
            get {
                return ResourceManager.GetString("str_local_greece", resourceCulture);
            }
        }
        
        internal static string str_local_hong_kong {
            get {
                return ResourceManager.GetString("str_local_hong_kong", resourceCulture);
            }
        }
        
        internal static string str_local_india {
            get {
                return ResourceManager.GetString("str_local_india", resourceCulture);
            }
        }
        
        internal static string str_local_ireland {
            get {
                return ResourceManager.GetString("str_local_ireland", resourceCulture);
            }
        }
        
        internal static string str_local_israel {
            get {
                return ResourceManager.GetString("str_local_israel", resourceCulture);
            }
        }
        
        internal static string str_local_italy {
            get {
                return ResourceManager.GetString("str_local_italy", resourceCulture);
            }
        }
        
        internal static string str_local_japan {
            get {
                return ResourceManager.GetString("str_local_japan", resourceCulture);
            }
        }
        
        internal static string str_local_jerusalem {
            get {
                return ResourceManager.GetString("str_local_jerusalem", resourceCulture);
            }
        }
        
        internal static string str_local_korean {
            get {
                return ResourceManager.GetString("str_local_korean", resourceCulture);
            }
        }
        
        internal static string str_local_london {
            get {
                return ResourceManager.GetString("str_local_london", resourceCulture);
            }
        }
        
        internal static string str_local_los_angeles {
            get {
                return ResourceManager.GetString("str_local_los_angeles", resourceCulture);
            }
        }
        
        internal static string str_local_miami {
            get {
                return ResourceManager.GetString("str_local_miami", resourceCulture);
            }
        }
        
        internal static string str_local_montreal {
            get {
                return ResourceManager.GetString("str_local_montreal", resourceCulture);
            }
        }
        
        internal static string str_local_moscow {
            get {
                return ResourceManager.GetString("str_local_moscow", resourceCulture);
            }
        }
        
        internal static string str_local_mumbai {
            get {
                return ResourceManager.GetString("str_local_mumbai", resourceCulture);
            }
        }
        
        internal static string str_local_netherlands {
            get {
                return ResourceManager.GetString("str_local_netherlands", resourceCulture);
            }
        }
        
        internal static string str_local_new_jersey {
            get {
                return ResourceManager.GetString("str_local_new_jersey", resourceCulture);
            }
        }
        
        internal static string str_local_new_york {
            get {
                return ResourceManager.GetString("str_local_new_york", resourceCulture);
            }
        }
        
        internal static string str_local_novosibirsk {
            get {
                return ResourceManager.GetString("str_local_novosibirsk", resourceCulture);
            }
        }
        
        internal static string str_local_oregon {
            get {
                return ResourceManager.GetString("str_local_oregon", resourceCulture);
            }
        }
        
        internal static string str_local_paris {
            get {
                return ResourceManager.GetString("str_local_paris", resourceCulture);
            }
        }
        
        internal static string str_local_please_update_to_the_latest_version {
            get {
                return ResourceManager.GetString("str_local_please_update_to_the_latest_version", resourceCulture);
            }
        }
        
        internal static string str_local_poland {
            get {
                return ResourceManager.GetString("str_local_poland", resourceCulture);
            }
        }
        
        internal static string str_local_portugal {
            get {
                return ResourceManager.GetString("str_local_portugal", resourceCulture);
            }
        }
        
        internal static string str_local_roubaix {
            get {
                return ResourceManager.GetString("str_local_roubaix", resourceCulture);
            }
        }
        
        internal static string str_local_russia {
            get {
                return ResourceManager.GetString("str_local_russia", resourceCulture);
            }
        }
        
        internal static string str_local_san_francisco {
            get {
                return ResourceManager.GetString("str_local_san_francisco", resourceCulture);
            }
        }
        
        internal static string str_local_san_jose {
            get {
                return ResourceManager.GetString("str_local_san_jose", resourceCulture);
            }
        }
        
        internal static string str_local_santa_clara {
            get {
                return ResourceManager.GetString("str_local_santa_clara", resourceCulture);
            }
        }
        
        internal static string str_local_seattle {
            get {
                return ResourceManager.GetString("str_local_seattle", resourceCulture);
            }
        }
        
        internal static string str_local_seoul {
            get {
                return ResourceManager.GetString("str_local_seoul", resourceCulture);
            }
        }
        
        internal static string str_local_singapore {
            get {
                return ResourceManager.GetString("str_local_singapore", resourceCulture);
            }
        }
        
        internal static string str_local_spain {
            get {
                return ResourceManager.GetString("str_local_spain", resourceCulture);
            }
        }
        
        internal static string str_local_switzerland {
            get {
                return ResourceManager.GetString("str_local_switzerland", resourceCulture);
            }
        }
        
        internal static string str_local_taiwan {
            get {
                return ResourceManager.GetString("str_local_taiwan", resourceCulture);
            }
        }
        
        internal static string str_local_tokyo {
            get {
                return ResourceManager.GetString("str_local_tokyo", resourceCulture);
            }
        }
        
        internal static string str_local_ukraine {
            get {
                return ResourceManager.GetString("str_local_ukraine", resourceCulture);
            }
        }
        
        internal static string str_local_united_state {
            get {
                return ResourceManager.GetString("str_local_united_state", resourceCulture);
            }
        }
        
        internal static string str_local_vienna {
            get {
                return ResourceManager.GetString("str_local_vienna", resourceCulture);
            }
        }
        
        internal static string str_local_virginia {
            get {
                return ResourceManager.GetString("str_local_virginia", resourceCulture);
            }
        }
        
        internal static string str_local_zurich {
            get {
                return ResourceManager.GetString("str_local_zurich", resourceCulture);
            }
        }
        
        internal static string strAbout {
            get {
                return ResourceManager.GetString("strAbout", resourceCulture);
            }
        }
        
        internal static string strAppTitle {
            get {
                return ResourceManager.GetString("strAppTitle", resourceCulture);
            }
        }
        
        internal static string strCancel {
            get {
                return ResourceManager.GetString("strCancel", resourceCulture);
            }
        }
        
        internal static string strCheckedin {
            get {
                return ResourceManager.GetString("strCheckedin", resourceCulture);
            }
        }
        
        internal static string strCheckin {
            get {
                return ResourceManager.GetString("strCheckin", resourceCulture);
            }
        }
        
        internal static string strConfirm {
            get {
                return ResourceManager.GetString("strConfirm", resourceCulture);
            }
        }
        
        internal static string strConfirmExchange {
            get {
                return ResourceManager.GetString("strConfirmExchange", resourceCulture);
            }
        }
        
        internal static string strConnecting {
            get {
                return ResourceManager.GetString("strConnecting", resourceCulture);
            }
        }
        
        internal static string strCopiedToPasteboard {
            get {
                return ResourceManager.GetString("strCopiedToPasteboard", resourceCulture);
            }
        }
        
        internal static string strCoupon {
            get {
                return ResourceManager.GetString("strCoupon", resourceCulture);
            }
        }
        
        internal static string strCouponType1 {
            get {
                return ResourceManager.GetString("strCouponType1", resourceCulture);
            }
        }
        
        internal static string strCouponType2 {
            get {
                return ResourceManager.GetString("strCouponType2", resourceCulture);
            }
        }
        
        internal static string strCouponType3 {
            get {
                return ResourceManager.GetString("strCouponType3", resourceCulture);
            }
        }
        
        internal static string strCouponType4 {
            get {
                return ResourceManager.GetString("strCouponType4", resourceCulture);
            }
        }
        
        internal static string strDone {
            get {
                return ResourceManager.GetString("strDone", resourceCulture);
            }
        }
        
        internal static string strEmail {
            get {
                return ResourceManager.GetString("strEmail", resourceCulture);
            }
        }
        
        internal static string strEmpty {
            get {
                return ResourceManager.GetString("strEmpty", resourceCulture);
            }
        }
        
        internal static string strEmptyWarning {
            get {
                return ResourceManager.GetString("strEmptyWarning", resourceCulture);
            }
        }
        
        internal static string strExchange {
            get {
                return ResourceManager.GetString("strExchange", resourceCulture);
            }
        }
        
        internal static string strFeedback {
            get {
                return ResourceManager.GetString("strFeedback", resourceCulture);
            }
        }
        
        internal static string strForgetPassword {
            get {
                return ResourceManager.GetString("strForgetPassword", resourceCulture);
            }
        }
        
        internal static string strGlobalProxyWarning {
            get {
                return ResourceManager.GetString("strGlobalProxyWarning", resourceCulture);
            }
        }
        
        internal static string strGoogleSignin {
            get {
                return ResourceManager.GetString("strGoogleSignin", resourceCulture);
            }
        }
        
        internal static string strGoogleSignup {
            get {
                return ResourceManager.GetString("strGoogleSignup", resourceCulture);
            }
        }
        
        internal static string strGoogleTips {
            get {
                return ResourceManager.GetString("strGoogleTips", resourceCulture);
            }
        }
        
        internal static string strHomeAutoSelect {
            get {
                return ResourceManager.GetString("strHomeAutoSelect", resourceCulture);
            }
        }
        
        internal static string strHomeConnect {
            get {
                return ResourceManager.GetString("strHomeConnect", resourceCulture);
            }
        }
        
        internal static string strHomeConnected {
            get {
                return ResourceManager.GetString("strHomeConnected", resourceCulture);
            }
        }
        
        internal static string strHomeConnecting {
            get {
                return ResourceManager.GetString("strHomeConnecting", resourceCulture);
            }
        }
        
        internal static string strHomeFastestServer {
            get {
                return ResourceManager.GetString("strHomeFastestServer", resourceCulture);
            }
        }
        
        internal static string strHomeFreeTips {
            get {
                return ResourceManager.GetString("strHomeFreeTips", resourceCulture);
            }
        }
        
        internal static string strHomeMenu {
            get {
                return ResourceManager.GetString("strHomeMenu", resourceCulture);
            }
        }
        
        internal static string strHomeTabBooster {
            get {
                return ResourceManager.GetString("strHomeTabBooster", resourceCulture);
            }
        }
        
        internal static string strHomeTabHome {
            get {
                return ResourceManager.GetString("strHomeTabHome", resourceCulture);
            }
        }
        
        internal static string strHomeTabVip {
            get {
                return ResourceManager.GetString("strHomeTabVip", resourceCulture);
            }
        }
        
        internal static string strInvalidInviteCode {
            get {
                return ResourceManager.GetString("strInvalidInviteCode", resourceCulture);
            }
        }
        
        internal static string strInvitationCode {
            get {
                return ResourceManager.GetString("strInvitationCode", resourceCulture);
            }
        }
        
        internal static string strInviteDesc {
            get {
                return ResourceManager.GetString("strInviteDesc", resourceCulture);
            }
        }
        
        internal static string strInviteTitle {
            get {
                return ResourceManager.GetString("strInviteTitle", resourceCulture);
            }
        }
        
        internal static string strLoading {
            get {
                return ResourceManager.GetString("strLoading", resourceCulture);
            }
        }
        
        internal static string strLocalThailand {
            get {
                return ResourceManager.GetString("strLocalThailand", resourceCulture);
            }
        }
        
        internal static string strLocalVietnam {
            get {
                return ResourceManager.GetString("strLocalVietnam", resourceCulture);
            }
        }
        
        internal static string strLogout {
            get {
                return ResourceManager.GetString("strLogout", resourceCulture);
            }
        }
        
        internal static string strMenuExit {
            get {
                return ResourceManager.GetString("strMenuExit", resourceCulture);
            }
        }
        
        internal static string strMenuProxyCard {
            get {
                return ResourceManager.GetString("strMenuProxyCard", resourceCulture);
            }
        }
        
        internal static string strMenuProxyGlobal {
            get {
                return ResourceManager.GetString("strMenuProxyGlobal", resourceCulture);
            }
        }
        
        internal static string strMenuProxyManual {
            get {
                return ResourceManager.GetString("strMenuProxyManual", resourceCulture);
            }
        }
        
        internal static string strMinTips {
            get {
                return ResourceManager.GetString("strMinTips", resourceCulture);
            }
        }
        
        internal static string strNetworkFailedMsg {
            get {
                return ResourceManager.GetString("strNetworkFailedMsg", resourceCulture);
            }
        }
        
        internal static string strNetworkFailedTitle {
            get {
                return ResourceManager.GetString("strNetworkFailedTitle", resourceCulture);
            }
        }
        
        internal static string strNewAdapterFailed {
            get {
                return ResourceManager.GetString("strNewAdapterFailed", resourceCulture);
            }
        }
        
        internal static string strNewAdapterWarning {
            get {
                return ResourceManager.GetString("strNewAdapterWarning", resourceCulture);
            }
        }
        
        internal static string strNewPassword {
            get {
                return ResourceManager.GetString("strNewPassword", resourceCulture);
            }
        }
        
        internal static string strNewVersionFound {
            get {
                return ResourceManager.GetString("strNewVersionFound", resourceCulture);
            }
        }
        
        internal static string strNoEmailClient {
            get {
                return ResourceManager.GetString("strNoEmailClient", resourceCulture);
            }
        }
        
        internal static string strNoNewVersionFound {
            get {
                return ResourceManager.GetString("strNoNewVersionFound", resourceCulture);
            }
        }
        
        internal static string strNotEmail {
            get {
                return ResourceManager.GetString("strNotEmail", resourceCulture);
            }
        }
        
        internal static string strPassword {
            get {
                return ResourceManager.GetString("strPassword", resourceCulture);
            }
        }
        
        internal static string strPoint {
            get {
                return ResourceManager.GetString("strPoint", resourceCulture);
            }
        }
        
        internal static string strProgramRunning {
            get {
                return ResourceManager.GetString("strProgramRunning", resourceCulture);
            }
        }
        
        internal static string strPwdWarnging {
            get {
                return ResourceManager.GetString("strPwdWarnging", resourceCulture);
            }
        }
        
        internal static string strRefresh {
            get {
                return ResourceManager.GetString("strRefresh", resourceCulture);
            }
        }
        
        internal static string strReinstallWarning {
            get {
                return ResourceManager.GetString("strReinstallWarning", resourceCulture);
            }
        }
        
        internal static string strSend {
            get {
                return ResourceManager.GetString("strSend", resourceCulture);
            }
        }
        
        internal static string strServerError {
            get {
                return ResourceManager.GetString("strServerError", resourceCulture);
            }
        }
        
        internal static string strServerWarning {
            get {
                return ResourceManager.GetString("strServerWarning", resourceCulture);
            }
        }
        
        internal static string strShareWarngin {
            get {
                return ResourceManager.GetString("strShareWarngin", resourceCulture);
            }
        }
        
        internal static string strSignError {
            get {
                return ResourceManager.GetString("strSignError", resourceCulture);
            }
        }
        
        internal static string strSignin {
            get {
                return ResourceManager.GetString("strSignin", resourceCulture);
            }
        }
        
        internal static string strSigninTooMuch {
            get {
                return ResourceManager.GetString("strSigninTooMuch", resourceCulture);
            }
        }
        
        internal static string strSignLabel {
            get {
                return ResourceManager.GetString("strSignLabel", resourceCulture);
            }
        }
        
        internal static string strSignup {
            get {
                return ResourceManager.GetString("strSignup", resourceCulture);
            }
        }
        
        internal static string strSignupLabel {
            get {
                return ResourceManager.GetString("strSignupLabel", resourceCulture);
            }
        }
        
        internal static string strSignupTooMuch {
            get {
                return ResourceManager.GetString("strSignupTooMuch", resourceCulture);
            }
        }
        
        internal static string strStartupTips {
            get {
                return ResourceManager.GetString("strStartupTips", resourceCulture);
            }
        }
        
        internal static string strTestWarning {
            get {
                return ResourceManager.GetString("strTestWarning", resourceCulture);
            }
        }
        
        internal static string strUnsupportedDevice {
            get {
                return ResourceManager.GetString("strUnsupportedDevice", resourceCulture);
            }
        }
        
        internal static string strUpdate {
            get {
                return ResourceManager.GetString("strUpdate", resourceCulture);
            }
        }
        
        internal static string strUserExists {
            get {
                return ResourceManager.GetString("strUserExists", resourceCulture);
            }
        }
        
        internal static string strValidationCode {
            get {
                return ResourceManager.GetString("strValidationCode", resourceCulture);
            }
        }
        
        internal static string strVcodeRepeat {
            get {
                return ResourceManager.GetString("strVcodeRepeat", resourceCulture);
            }
        }
        
        internal static string strVipDays {
            get {
                return ResourceManager.GetString("strVipDays", resourceCulture);
            }
        }
        
        internal static string strVipF1 {
            get {
                return ResourceManager.GetString("strVipF1", resourceCulture);
            }
        }
        
        internal static string strVipF2 {
            get {
                return ResourceManager.GetString("strVipF2", resourceCulture);
            }
        }
        
        internal static string strVipFeatures {
            get {
                return ResourceManager.GetString("strVipFeatures", resourceCulture);
            }
        }
        
        internal static string strVipWarning {
            get {
                return ResourceManager.GetString("strVipWarning", resourceCulture);
            }
        }
        
        internal static string strWrongValidationCode {
            get {
                return ResourceManager.GetString("strWrongValidationCode", resourceCulture);
            }
        }
    }
}
