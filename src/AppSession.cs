/*
 * Holds the changeable state of one run: the settings passed in, paging and scroll position, the
 * processing and stop flags, the collected lists and the counters. The constructor puts every
 * member into a known starting state. SetData later swaps in new result and log lists and
 * refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }

        public string Category { get; set; }

        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; }

        public bool IsLoadImage { get; set; }

        public int Page { get; set; }

        public int ScrollKe { get; set; }

        public bool IsProcessing { get; set; }

        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }

        public List<LeadTarget> Targets { get; set; }

        public List<Lead> Results { get; set; }

        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }

        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; }

        public int JmlUpdate { get; set; }

        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // The cap is 10 until a caller sets its own limit.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Paging and scroll counting both start at 1, not 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;

            // Lists start empty rather than null, so callers can add to them or count them at
            // once.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();

            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }
        /// <summary>
        /// Stores the given lists themselves, so a null argument leaves Results or Logs null.
        /// Stamps the time in UTC, as the constructor does.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
