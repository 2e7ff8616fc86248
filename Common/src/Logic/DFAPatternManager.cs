/*
 * Finds banned words in text with a character trie. CDFANode holds children keyed by character and
 * a tail flag marking the end of a word. DFAPatternManager, a locked lazy singleton, builds the
 * trie in Init from column 1 of each row of the filter-keys table. IsContainIllegal then walks the
 * input against the trie. When a partial match breaks, it restarts from the character after the
 * match began.
 */
using Common.TELDEZA;
using System.Collections.Generic;

namespace Logic
{
	/// <summary>
	/// 节点类型
	/// </summary>
	public class CDFANode
	{
		bool isTail;
		Dictionary<char, CDFANode> dicChildren = new Dictionary<char, CDFANode>();

		public CDFANode()
		{
		}

		public bool IsTail
		{
			get{ return isTail;}
		}

		public void SetTail()
		{
			isTail = true;
		}

		public char NodeValue{ set; get; }

		public bool IsChildNode(char value)
		{
			if (dicChildren.ContainsKey(value))
			{
				return true;
			}

			return false;
		}

		public CDFANode GetChildNode(char value)
		{
			if (dicChildren.ContainsKey(value))
			{
				return dicChildren[value];
			}

			return null;
		}

		/// <summary>
		/// Returns the existing child for a duplicate character without changing its tail flag, so
		/// Init sets the flag itself on shared prefixes.
		/// </summary>
		public CDFANode AddChildNode(char value, bool isTail = false)
		{
			if (dicChildren.ContainsKey(value))
			{
				return dicChildren[value];
			}

			CDFANode node = new CDFANode();
			node.NodeValue = value;
			if (isTail)
			{
				node.SetTail();
			}

			dicChildren.Add(value, node);

			return node;
		}
	}

	/// <summary>
	/// 敏感词库
	/// </summary>
	public class DFAPatternManager
	{
		private static object lockObj = new object();
		private static DFAPatternManager instance = null;

		private bool isInit;
		CDFANode rootNode = new CDFANode();
		int invalidId = -1; //标记是否有非法字符出现过

		private DFAPatternManager() { }
		/// <summary>
		/// 单例类
		/// </summary>
		public static DFAPatternManager Instance
		{
			get
			{ 
				lock (lockObj)
				{
					if (instance == null)
					{
						instance = new DFAPatternManager();
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// 初始化配置
		/// </summary>
		public bool Init()
		{
			if (isInit)
			{
				return false;
			}

			TELDEZATable sensitiveKeysTable = ZDataManager.Instance.GetFilterKeysNameTable();
			// Each row's word is inserted from the root; the node for its last character is marked
			// as a tail. For "ab" and "abc", both the 'b' and the 'c' nodes become tails. An empty
			// word adds nothing.
			for (int i = 0; i < sensitiveKeysTable.getRowCount(); i++) {
				TELDEZA_Row_Data tempData = sensitiveKeysTable.getDataByRow(i);
				string fileContent = tempData.getCol(1).GetUTFString ();

				int len = fileContent.Length;  //获取文本长度
				int iSign = 0;  //当前字符位置
				CDFANode tmpNode = rootNode;
				
				bool isTailFlag = false;
				foreach(char ch in fileContent)
				{
					if(iSign == (len-1)){
						isTailFlag = true;
					}
					if (tmpNode.IsChildNode(ch))
					{
						tmpNode = tmpNode.GetChildNode(ch);
						if(isTailFlag && !tmpNode.IsTail){
							tmpNode.SetTail();
						}
					}
					else
					{
						tmpNode = tmpNode.AddChildNode(ch, isTailFlag);
					}
					iSign++;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// 验证是否合法
		/// </summary>
		public bool IsContainIllegal(string strToVerify)
		{
			// tmpInvalidId holds the index where the current partial match started, or -1 when
			// none is in progress.
			CDFANode tmpNode = rootNode;
			
			int strLength = strToVerify.Length;
			int tmpInvalidId = invalidId;
			for (int i = 0; i < strLength; i++)
			{
				char ch2Ver = strToVerify[i];
				if (tmpNode.IsChildNode(ch2Ver))
				{
					tmpNode = tmpNode.GetChildNode(ch2Ver);
					if (tmpInvalidId == invalidId)
					{
						tmpInvalidId = i;
					}
					// Returns on the first tail reached, so with "ab" and "abc" loaded, "abx"
					// already matches at 'b'.
					if (tmpNode.IsTail)
					{
						return true;
					}
				}
				else
				{
					// A mismatch mid-match resets to the root and sets i back to the match start,
					// so the loop's i++ retries from the next character. For the word "ab" and
					// input "aab": the match starts at 0, fails at index 1, restarts at 1 and hits
					// the tail at 2.
					if (tmpInvalidId != invalidId)
					{
						tmpNode = rootNode;
						i = tmpInvalidId;
						tmpInvalidId = invalidId;
					}
				}
				// The same rewind applies at the end of the input, so a partial match on the last
				// characters doesn't hide a word starting later.
				if (i == strLength - 1 && tmpInvalidId != invalidId)
				{
					tmpNode = rootNode;
					i = tmpInvalidId;
					tmpInvalidId = invalidId;
				}
			}
			return false;
		}
		
	}
}
