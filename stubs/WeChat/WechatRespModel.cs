// Stand-in for WeChat's response model (the models the WeChat plugin fills from the SDK's replies):
// SendAuthResp, the sign-in (SendAuth) answer. No WeChat service runs.
public class WechatRespModel
{
    public class SendAuthResp
    {
        public string code;
        public string state;
        public string url;
        public string lang;
        public string country;
        public int errcode;
    }
}
