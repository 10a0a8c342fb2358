/*
 * Builds and parses a flat string of pairs, each written as key, separativeOne, value,
 * separativeTwo, one after another. AddPara appends pairs to SourceMessage and rejects a key it
 * has already added. GetValue finds one value by key, while Keys and Values walk the whole string
 * in order. The constructor fixes both separators for every method, so a string must be read back
 * with the separators it was built with.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RankSystem
{
    public class MessageInfo
    {
        public string SourceMessage
        {
            get { return sourceMessage; }
            set { sourceMessage = value; }
        }

        private string sourceMessage = "";
        /// <summary>
        /// Records only keys added through AddPara; keys in a message set through the constructor
        /// or SourceMessage are not recorded, so they are not checked for repeats.
        /// </summary>
        private List<string> keys = new List<string>();

        private string separativeOne;
        private string separativeTwo;

        public MessageInfo(string splitter1, string splitter2)
        {
            separativeOne = splitter1;
            separativeTwo = splitter2;
        }

        public MessageInfo(string splitter1, string splitter2, string sourceM)
        {
            separativeOne = splitter1;
            separativeTwo = splitter2;
            SourceMessage = sourceM;
        }

        /// <summary>
        /// Returns "" for an empty message or a missing key. The key is found as a whole key, at the
        /// start of the message or after separativeTwo, so one that appears inside an earlier value
        /// or key does not match there.
        /// </summary>
        public string GetValue(string keyName, string message)
        {
            if (message != "")
            {
                // Prefixing separativeTwo lets a key at the very start match like any other, and
                // the index found is where the key starts in message. With '=' and ';' and
                // 'a=1;b=2;', key 'b' finds ';b=' at 4, the position of 'b'; secondIndex is 5,
                // thirdIndex 7, and the value is '2'.
                int firstIndex = (separativeTwo + message).IndexOf(separativeTwo + keyName + separativeOne);
                if(firstIndex < 0)
                {
                    return "";
                }
                int secondIndex = message.IndexOf(separativeOne, firstIndex);
                int thirdIndex = message.IndexOf(separativeTwo, firstIndex);
                string value = message.Substring(secondIndex+1, thirdIndex-secondIndex -1);
                if(value != "")
                {
                    return value;
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
           
        }

        public List<string> Values
        {
            get
            {
                List<string> returnList = new List<string>();
                int tempInt = 0;
                string tempString = "";
                // Each pass takes the text between the next separativeOne and the next
                // separativeTwo, then moves past that separativeTwo; the loop ends when this lands
                // exactly on the message length, so 'a=1;b=2;' gives '1' and '2'.
                do
                {
                    int index1 = sourceMessage.IndexOf(separativeOne, tempInt);
                    int index2 = SourceMessage.IndexOf(separativeTwo, tempInt);
                    tempString = SourceMessage.Substring(index1 + 1, index2 - index1 - 1);
                    returnList.Add(tempString);
                    tempInt = index2 + 1;
                } while (tempInt != sourceMessage.Length);

                return returnList;
            }
           
        }

        public List<string> Keys
        {
            get
            {
                List<string> returnList = new List<string>();
                int tempInt = 0;
                string tempString = "";
                do
                {
                    int index1 = sourceMessage.IndexOf(separativeOne, tempInt);
                    int index2 = SourceMessage.IndexOf(separativeTwo, tempInt);
                    // The key is the text from the scan position up to the next separativeOne, so
                    // 'a=1;b=2;' gives 'a' and 'b'.
                    tempString = SourceMessage.Substring(tempInt, index1 - tempInt );
                    returnList.Add(tempString);
                    tempInt = index2 + 1;
                } while (tempInt != sourceMessage.Length);

                return returnList;
            }
        }

        public string GetValue(string keyName)
        {
            // Unlike the two-argument overload, which returns "" for an empty message, this one
            // throws when nothing has been added or set.
            if (sourceMessage == "")
            {
                throw new Exception("消息字符串中没有值");
            }
            return GetValue(keyName, sourceMessage);
        }

        public void AddPara(string key, string value)
        {
            if (keys.Contains(key)){
                throw new Exception("主键名称必须唯一");
            }
            // No escaping is done, so a key or value containing either separator changes how later
            // lookups split the string.
            sourceMessage += key + separativeOne + value + separativeTwo;
            keys.Add(key);
        }
    }
}
