/*
 * Builds request signatures from key/value parameters kept in insertion order. The source string
 * is hashed with MD5 and returned as 32 lowercase hex characters. Values are converted with the
 * invariant culture, so numbers do not pick up locale separators. The DJ variants join key=value
 * pairs with & and append the secret as &key=, in insertion or ordinal key order. The 88 variant
 * concatenates only the values in ordinal key order and appends the secret.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using TalveNia.Framework;

/// <summary>
/// 服务器请求签名：参数拼成原串，加上 GameSettings 的签名密钥取MD5（小写十六进制）
/// </summary>
public class ServerSign
{
    private readonly List<KeyValuePair<string, string>> m_params = new List<KeyValuePair<string, string>>();

    private ServerSign()
    {
    }

    /// <summary>
    /// 单个内容的签名：Hash(cpid + 内容 + 密钥)
    /// </summary>
    public static string Create(int cpid, string content)
    {
        // Plain concatenation: cpid 7 with content "abc" hashes "7abc" followed by the secret.
        return Hash(cpid + content + Key);
    }

    /// <summary>
    /// cpid 作为第一个参数
    /// </summary>
    public static ServerSign CreateWithCpid(int cpid)
    {
        ServerSign sign = new ServerSign();
        sign.AddParams("cpid", cpid);
        return sign;
    }

    public void AddParams(string key, object value)
    {
        m_params.Add(new KeyValuePair<string, string>(key, Convert.ToString(value, CultureInfo.InvariantCulture)));
    }

    /// <summary>
    /// 当乐签名：按加入顺序
    /// </summary>
    public string GetDJSign()
    {
        return Hash(_DJSign());
    }

    /// <summary>
    /// 当乐签名：参数按键的ASCII顺序
    /// </summary>
    public string GetDJAcsiiSign()
    {
        // Ordinal ordering compares character codes, so "B" sorts before "a" whatever the culture.
        return Hash(DJSource(m_params.OrderBy(p => p.Key, StringComparer.Ordinal)));
    }

    public string Get88Sign()
    {
        return Hash(_88Sign());
    }

    /// <summary>
    /// 当乐签名原串：k1=v1&amp;k2=v2&amp;key=密钥
    /// </summary>
    public string _DJSign()
    {
        return DJSource(m_params);
    }

    /// <summary>
    /// 88签名原串：按键的ASCII顺序连起的值，再接密钥
    /// </summary>
    public string _88Sign()
    {
        // Keys are sorted but not included: params b=2 and a=1 give "12" followed by the secret.
        return string.Concat(m_params.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Value)) + Key;
    }

    private static string DJSource(IEnumerable<KeyValuePair<string, string>> pairs)
    {
        return string.Join("&", pairs.Select(p => p.Key + "=" + p.Value)) + "&key=" + Key;
    }

    private static string Key
    {
        get { return GameSettings.Instance.ServerSignKey ?? ""; }
    }

    private static string Hash(string source)
    {
        using (MD5 md5 = System.Security.Cryptography.MD5.Create())
        {
            // BitConverter produces "AB-CD-…"; removing the dashes and lowering the case gives the
            // hex digest.
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(source))).Replace("-", "").ToLowerInvariant();
        }
    }
}
