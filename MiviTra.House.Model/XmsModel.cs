namespace MiviTra.House.Model
{
    /// <summary>
    /// 外部登录
    /// </summary>
    public class XmsModel
    {
        /// <summary>
        /// 哪里登录
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 身份
        /// </summary>
        public string PartnerId { get; set; }
        /// <summary>
        /// 链接加密字符串 令牌
        /// </summary>
        public string PrivateKey { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 密码
        /// </summary> 
        public string Password { get; set; }
    }
}
