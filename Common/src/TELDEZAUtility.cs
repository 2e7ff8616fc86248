/*
 * Wraps ZDataManager table lookups, table loading and startup initialization for data tables. A
 * table and a row cached in static fields let callers call BufTable, then BufRow or BufRowByID,
 * and then read cells by column name or index without naming the table again. Other overloads look
 * up a table by name on every call. InitAlllTELDEZAFiles starts, once, a coroutine that loads all
 * tables and then initializes the parameter, word-filter and battle helpers before calling back.
 */
using BattleLogic;
using Common.TELDEZA;
using TalveNia;
using Logic;
using System;
using System.Collections.Generic;

/// <summary>
/// ZDB静态工具涞
/// </summary>
public static class TELDEZAUtility
{

    //加载一个Zdb文件
    private static TELDEZATable getOrLoadTELDEZAFile(string teldezaName)
    {
        if (ZDataManager.Instance.isExists(teldezaName) == false) //文件不存在
        {
            ZDataManager.Instance.LoadTELDEZAFileOnUnity(teldezaName, null);
        }

        return ZDataManager.Instance.getTable(teldezaName);
    }
    /// <summary>
    /// 加载Zdb文件
    /// </summary>
    /// <param name="teldezaName"></param>
    /// <param name="successFunc"></param>
    public static void LoadTeldezaFile(string teldezaName,Action successFunc)
    {
        // When the table is already present the callback runs synchronously inside this call;
        // otherwise it goes to the loader to run after loading.
        if (ZDataManager.Instance.isExists(teldezaName) == false) //文件不存在
        {
            ZDataManager.Instance.LoadTELDEZAFileOnUnity(teldezaName, successFunc);
            return;
        }
        successFunc();
    }

    #region 带缓存方式读表(避免多次查询)
    /// <summary>
    /// Shared by every cached reader; only BufTable sets it, and each later call replaces it.
    /// </summary>
    private static TELDEZATable m_buffedTable=null;//使用这种方式去查表时 只需传key此table会自动缓存这个table
    /// <summary>
    /// 将一张表写到缓存中
    /// </summary>
    /// <param name="teldezaName"></param>
    public static void BufTable(string teldezaName)
    {
        m_buffedTable = ZDataManager.Instance.getTable(teldezaName);
    }
    /// <summary>
    /// Fetches the table by name each time and does not touch the cache.
    /// </summary>
    public static bool HasId(string table, int id)
    {
        return ZDataManager.Instance.getTable(table).hasID(id);
    }
    public static int GetRowCount()
    {
        // Without a buffered table the count and column methods return 0 instead of querying.
        if (m_buffedTable != null)
        {
            return m_buffedTable.getRowCount();
        }
        return 0;
    }
    public static int GetColCount()
    {
        if (m_buffedTable != null)
        {
            return m_buffedTable.getColCount();
        }
        return 0;
    }
    public static int GetColByName(string colName)
    {
        if(m_buffedTable != null)
        {
            return m_buffedTable.getColByName(colName);
        }
        return 0;
    }
    /// <summary>
    /// Row picked by BufRow (by position) or BufRowByID (by id). The single-key GetInt, GetString
    /// and GetString_UTF8 overloads read from it until another row is buffered.
    /// </summary>
    private static TELDEZA_Row_Data m_buffedrowdata;
    public static void BufRow(int row)
    {
        if (m_buffedTable == null)
        {
            ConsoleHelper.LogError("<BuffTELDEZARow> 没有调用BuffTELDEZATable");
        }

        m_buffedrowdata = m_buffedTable.getDataByRow(row);
    }
    public static void BufRowByID(int id)
    {
        if(m_buffedTable == null)
        {
            ConsoleHelper.LogError("<BuffTELDEZARow> 没有调用BuffTELDEZATable");
        }
        m_buffedrowdata = m_buffedTable.getDataByID(id);
    }

    /// <summary>
    /// 以缓存方式读取整数
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static int GetInt(string key)
    {
		// getValueInt's result is cast to int. A string key is a column name, while the int
		// overload below takes a column index.
		return (int)m_buffedrowdata.getColByName(key).getValueInt();
    }
	public static int GetInt(int key)
	{
		return (int)m_buffedrowdata.getCol(key).getValueInt();	
	}
    public static int GetInt(string key,int id)
    {
        // Uses the cached table but picks the row by id on each call, leaving the buffered row
        // unchanged.
        return (int)m_buffedTable.getDataByID(id).getColByName(key).getValueInt();
    }
    public static int GetInt(string table,int id,string key)
    {
        // Overloads that name a table fetch it from ZDataManager on every call and ignore both
        // caches; the GetRow variants select the row by position instead of id.
        return (int)ZDataManager.Instance.getTable(table).getDataByID(id).getColByName(key).getValueInt();
    }
    public static int GetRowInt(string table,string key,int row)
    {
        return (int)ZDataManager.Instance.getTable(table).getDataByRow(row).getColByName(key).getValueInt();
    }
    public static string GetString(int key)
    {
        return m_buffedrowdata.getCol(key).getValueString();
    }
    public static string GetString(string key)
    {
        return m_buffedrowdata.getColByName(key).getValueString();
    }
    public static string GetString(string key,int id)
    {
        return m_buffedTable.getDataByID(id).getColByName(key).getValueString();
    }
    public static string GetString(string table,int id,string key)
    {
        return ZDataManager.Instance.getTable(table).getDataByID(id).getColByName(key).getValueString();
    }
    public static string GetRowString(string table,string key,int row)
    {
        return ZDataManager.Instance.getTable(table).getDataByRow(row).getColByName(key).getValueString();
    }

    public static string GetString_UTF8(int key)
    {
        // The _UTF8 variants read the cell through GetUTFString instead of getValueString;
        // otherwise they follow the same cache and lookup rules as GetString.
        return m_buffedrowdata.getCol(key).GetUTFString();
    }
    public static string GetString_UTF8(string key)
    {
        return m_buffedrowdata.getColByName(key).GetUTFString();
    }
    public static string GetString_UTF8(string key,int id)
    {
        return m_buffedTable.getDataByID(id).getColByName(key).GetUTFString();
    }
    public static string GetString_UTF8(string table,int id,string key)
    {
        return ZDataManager.Instance.getTable(table).getDataByID(id).getColByName(key).GetUTFString();
    }
    public static string GetRowString_UTF8(string table,string key,int row)
    {
        return ZDataManager.Instance.getTable(table).getDataByRow(row).getColByName(key).GetUTFString();
    }
    #endregion
    /// <summary>
    /// 以静态方式获取全局变量
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static int GetParamterInt(int key)
    {
		// The key is the numeric value of a ParameterEnum member.
		return ParameterManager.Instance.GetValue((ParameterEnum)key);
    }


    /// <summary>
    /// 脏字检查
    /// </summary>
    /// <param name="strToVerify"></param>
    /// <returns></returns>
    public static bool IsContainIllegal(string strToVerify)
    {
        DFAPatternManager dfa_pattern = DFAPatternManager.Instance;
        // Init runs before every check, not only at startup.
        dfa_pattern.Init();
        return dfa_pattern.IsContainIllegal(strToVerify);
    }

    #region 初始化工具
    static bool m_bIsLoaded = false;
    static System.Collections.IEnumerator _InitAlllTELDEZAFiles(Action callback)
    {
        // The managers below start only after the table coroutine has finished. Each failure is
        // logged and the sequence continues, so the callback runs even when a step fails.
        yield return ZDataManager.Instance.InitCoroutine();
        if (!ParameterManager.Instance.Init())
        {
            ConsoleHelper.LogError("初始化Parameter失败");
        }
        if (!DFAPatternManager.Instance.Init())
        {
            ConsoleHelper.LogError("初始化DFAPatternManager失败");
        }

        if (BattleManagerInitHelper.Init() == false)
        {
            ConsoleHelper.LogError("初始化BattleManagerInitHelperr失败");
        }
        callback.Invoke();
    }

    /// <summary>
    /// 初始化所有dzb文件
    /// </summary>
    /// <param name="callback"></param>
    public static void InitAlllTELDEZAFiles(Action callback)
    {
        if (m_bIsLoaded)
        {
            callback.Invoke();
        }
        else
        {
            AppFacade.Instance.StartCoroutine(_InitAlllTELDEZAFiles(callback));
            // The flag is set when the coroutine starts, so any later call invokes its callback at
            // once without waiting for loading to finish.
            m_bIsLoaded = true;
        }
    }
    #endregion
}
