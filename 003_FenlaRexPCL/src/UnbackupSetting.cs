/*
 * Gathers distinct file paths into a lazily created shared instance; SetUnbackup, which subclasses
 * may override, here just empties that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace FenlaRex.PCL
{
    public class UnbackupSetting
    {

        private static UnbackupSetting _instance;
        /// <summary>
        /// Builds the instance on first call and returns that same one afterwards.
        /// </summary>
        public static UnbackupSetting Instance()
        {
            if (_instance == null)
            {
                _instance = new UnbackupSetting();
            }
            return _instance;
        }

        public void AddPath(string filePath)
        {
            // Case-sensitive match, so each path is stored once.
            if (!SaveFilePath.Contains(filePath))
            {
                SaveFilePath.Add(filePath);
            }
        }
        public virtual void SetUnbackup()
        {
            SaveFilePath.Clear();
        }

        protected List<string> SaveFilePath = new List<string>();

        public UnbackupSetting()
        {
        }
    }
}
