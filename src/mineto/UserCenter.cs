/*
 * Keeps the signed-in user and wraps the account API calls. The instance from GetInstance loads
 * the user JSON saved in Config when it is built. Each call posts its fields through SendRequest,
 * and InternalListener turns the server code into 0 or a negative ERROR_ constant. When a success
 * carries a user with a positive id, that listener saves the raw JSON and sync time to Config and
 * replaces the cached user. Calls that read user.id need a user to be set.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace mineto {
    class UserCenter {

        /// <summary>
        /// Codes handed to a UserListener; 0 is success, and these negatives stand for server
        /// results mapped in InternalListener.
        /// </summary>
        public static int ERROR_UNKNOWN = -1;
        public static int ERROR_USER_NOT_FOUND = -2;
        public static int ERROR_USER_EXISTS = -3;
        public static int ERROR_INVITE_CODE = -4;
        public static int ERROR_VCODE_TOO_MUCH = -5;
        public static int ERROR_MULTIPLE_REGISTER = -6;
        public static int ERROR_CHECKED_IN = -7;

        private static object gLocker = new object();
        private static UserCenter gInstance = null;

        public User User { get; set; }

        /// <summary>
        /// Double-checked locking: the unlocked test skips the lock once created, and the second
        /// test inside the lock keeps two racing threads from both constructing.
        /// </summary>
        public static UserCenter GetInstance(){
            if(gInstance == null){
                lock (gLocker){
                    if(gInstance == null){
                        gInstance = new UserCenter();
                    }
                }
            }
            return gInstance;
        }

        private User user = null;

        //从配置里读取user的json数据并反序列化
        public UserCenter(){
            // An empty stored value leaves user null, and any read or parse failure is swallowed
            // with the same result.
            try{
                String userStr =  Config.GetInstance().GetConfig<String>(Constants.KEY_USER, "");
                if(userStr.Length > 0){
                    user = JsonConvert.DeserializeObject<User>(userStr);
                }
            }catch(Exception){
            }
        }

        public User GetUser(){
            return user;
        }

        public void Login(String email, String pwd, Boolean googleFlag, UserListener listener){
            
            SendRequest("login", new Dictionary<string, object>(){
                {"email", email},
                {"password", pwd},
                {"google_flag", googleFlag}
            }, new Listener(new InternalListener(this, listener).onResponse));
            
        }

        public void Register(String email, String pwd, int invite, UserListener listener){
            
            SendRequest("register", new Dictionary<string, object>(){
                {"email", email},
                {"password", pwd},
                {"invite_user_id", invite},
                {"register_device", "PC_" + Utils.GetDeviceId()}
            }, new Listener(new InternalListener(this, listener).onResponse));

        }

        public void GetUserInfo(Boolean force, UserListener listener){
            // Contacts the server only when a user is cached and either force is set or more than
            // HOUR_MILLS has passed since the last saved sync; otherwise the listener gets 0 and
            // the cached user at once, null when nobody is signed in.
            if(user != null && 
                (force || Utils.GetTime() - Config.GetInstance().GetConfig<long>(Constants.KEY_LAST_USER_SYNC, 0) > Constants.HOUR_MILLS)){
                SendRequest("userinfo", new Dictionary<string, object>(){
                    {"id", user.id}
                }, new Listener(new InternalListener(this, listener).onResponse));
            }else{
                listener.Invoke(0, user);
            }
        }

        public void Vcode(String email, String code, UserListener listener){
            SendRequest("vcode", new Dictionary<string, object>(){
                {"email", email},
                {"code", code}
            }, new Listener(new InternalListener(this, listener).onResponse));
        }

        public void Forget(String email, String password, UserListener listener){
            SendRequest("forget", new Dictionary<string, object>(){
                {"email", email},
                {"password", password}
            }, new Listener(new InternalListener(this, listener).onResponse));
        }

        public void Logout(UserListener listener){
            // Success and user-not-found both count as logged out: stored user and sync time are
            // cleared, the cache is nulled and 0 is reported; the listener always receives a null
            // user.
            UserListener logoutListener = new UserListener((code, user) => {
                if(code == 0 || code == ERROR_USER_NOT_FOUND){
                    code = 0;
                    Config.GetInstance().SetConfig(Constants.KEY_USER, "", false);
                    Config.GetInstance().SetConfig(Constants.KEY_LAST_USER_SYNC, 0L, true);
                    this.user = null;
                }
                listener.Invoke(code, null);
            });

            SendRequest("logout", new Dictionary<string, object>(){
                {"id", this.user.id}
            }, new Listener(new InternalListener(this, logoutListener).onResponse));
        }

        public void Checkin(UserListener listener){
            // Local UTC offset in whole seconds: at UTC+8 this is 28,800,000 ms / 1000 = 28800, at
            // UTC-5 it is -18000.
            long zone = (long)(TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalMilliseconds/1000);
            SendRequest("signin", new Dictionary<string, object>(){
                {"id", user.id},
                {"zone", zone}
            }, new Listener(new InternalListener(this, listener).onResponse));
        }

        public void Exchange(int type, UserListener listener){
            SendRequest("exchange", new Dictionary<string, object>(){
                {"id", user.id},
                {"type", type}
            }, new Listener(new InternalListener(this, listener).onResponse));
        }

        /// <summary>
        /// The raw Listener is passed straight through, so server codes and data reach the caller
        /// without the mapping in InternalListener.
        /// </summary>
        public void GetCouponList(Listener listener){
            SendRequest("promo_list", new Dictionary<string, object>(){
                {"id", user.id}
            }, listener);
        }

        private void SendRequest(String api, Dictionary<String, Object> postParams, Listener listener){
            if(postParams == null){
                postParams = new Dictionary<string, object>();
            }
            new AsyncTask(String.Format("https://{0}/{1}", Constants.API_HOST, api), postParams, listener);
        }

        private class InternalListener {
            private UserListener listener;
            private UserCenter center;
            public InternalListener(UserCenter center, UserListener listener){
                this.listener = listener;
                this.center = center;
            }
            public void onResponse(int code, string data){
                try{
                    // On success the body is parsed as a User. A parse failure leaves it null and
                    // the listener still gets 0, but only a user with a positive id is saved to
                    // Config and cached.
                    if (code == 10000){
                        User user = null;
                        try{
                            user = JsonConvert.DeserializeObject<User>(data);
                        }catch(Exception){}

                        if(user != null && user.id > 0){
                            Config.GetInstance().SetConfig(Constants.KEY_USER, data, false);
                            Config.GetInstance().SetConfig(Constants.KEY_LAST_USER_SYNC, Utils.GetTime(), true);
                            this.center.user = user;
                        }
                        listener?.Invoke(0, user);
                    }else if (code == 10007){
                        listener?.Invoke(ERROR_USER_NOT_FOUND, null);
                    }else if (code == 10006){
                        listener?.Invoke(ERROR_USER_EXISTS, null);
                    }else if(code == 10010){
                        listener?.Invoke(ERROR_VCODE_TOO_MUCH, null);
                    }else if(code == 10012){
                        listener?.Invoke(ERROR_CHECKED_IN, null);
                    }else if (code == 10013){
                        listener?.Invoke(ERROR_INVITE_CODE, null);
                    }else if (code == 10014){
                        listener?.Invoke(ERROR_MULTIPLE_REGISTER, null);
                    }else{
                        throw new Exception("Unknown code: " + code);
                    }
                }catch(Exception){
                    // Unknown codes reach here through the throw above. Negative codes pass
                    // unchanged and positive ones are negated so they cannot read as success, so
                    // 10001 becomes -10001. An exception thrown by the listener inside the try
                    // also lands here, calling it again with the negated code.
                    if(code < 0){
                        listener?.Invoke(code, null);
                    } else {
                        listener?.Invoke(-code, null);
                    }
                }
            }
        }

        /// <summary>
        /// code is 0, an ERROR_ constant or a negated server code; user can be non-null only when
        /// code is 0.
        /// </summary>
        public delegate void UserListener(int code, User user);
    }   

    class User{

        public int id { get; set; }
        public string email { get; set; }
        public string vip_expire_time { get; set; }
        public string country { get; set; }
        public string device1 { get; set; }
        public string device2 { get; set; }
        public string device3 { get; set; }
        public int point { get; set; }
        public int promo_count { get; set; }
        public string create_at { get; set; }
        
    }
}
