/*
 * Carries one session's settings, progress and collected data as plain mutable properties that any
 * caller may read or replace. The constructor fills every field with a fixed default, so a new
 * session never holds null lists or null strings beyond what the caller passes in. SetData later
 * swaps in result and log lists in one step and restamps LastUpdate. Nothing here locks or
 * validates, so code that shares a session between the UI and background work must coordinate its
 * own access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// Marking each backing field as never browsable keeps debugger windows from showing every
        /// value twice, once as the field and once as its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lastProcess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _searchKeyword;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _category;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _targetLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDebug;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isLoadImage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _page;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _scrollKe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isProcessing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isStopScroll;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettings _cfg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LeadTarget> _targets;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Lead> _results;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Log> _logs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIdsStr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlInsert;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlUpdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlIgnored;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _lastUpdate;

        /// <summary>
        /// Each property only passes through to its field, with no checks and no change events, so
        /// a setter accepts null or a negative number and readers must handle that.
        /// </summary>
        public string Code { get => _code; set => _code = value; }
        public string Name { get => _name; set => _name = value; }
        public string LastProcess { get => _lastProcess; set => _lastProcess = value; }
        public string SearchKeyword { get => _searchKeyword; set => _searchKeyword = value; }
        public string Category { get => _category; set => _category = value; }
        public int TargetLimit { get => _targetLimit; set => _targetLimit = value; }
        public bool IsDebug { get => _isDebug; set => _isDebug = value; }
        public bool IsLoadImage { get => _isLoadImage; set => _isLoadImage = value; }
        public int Page { get => _page; set => _page = value; }
        public int ScrollKe { get => _scrollKe; set => _scrollKe = value; }
        public bool IsProcessing { get => _isProcessing; set => _isProcessing = value; }
        public bool IsStopScroll { get => _isStopScroll; set => _isStopScroll = value; }
        public AppSettings Cfg { get => _cfg; set => _cfg = value; }
        public List<LeadTarget> Targets { get => _targets; set => _targets = value; }
        public List<Lead> Results { get => _results; set => _results = value; }
        public List<Log> Logs { get => _logs; set => _logs = value; }
        public List<string> ListIds { get => _listIds; set => _listIds = value; }
        public List<string> ListIdsStr { get => _listIdsStr; set => _listIdsStr = value; }
        public int JmlInsert { get => _jmlInsert; set => _jmlInsert = value; }
        public int JmlUpdate { get => _jmlUpdate; set => _jmlUpdate = value; }
        public int JmlIgnored { get => _jmlIgnored; set => _jmlIgnored = value; }
        public DateTime LastUpdate { get => _lastUpdate; set => _lastUpdate = value; }

        public AppSession(
            string code,
            string name,
            AppSettings cfg
        )
        {
            // Code, name and cfg are stored as the same references given, not copies, and may be
            // null if the caller passes null.
            Code = code;
            Name = name;
            // The text fields start as empty strings, not null, so string operations on them work
            // before anything is assigned.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Defaults: TargetLimit 10, with Page and ScrollKe both starting at 1 rather than 0.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            // Every session builds its own empty lists, so two sessions share a list only if one
            // is later assigned to both.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // The timestamp is in UTC, so compare it with DateTime.UtcNow and not local time.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Keeps the caller's list references as given, so later changes to those lists show
        /// through here; counters, Targets and the id lists stay as they were.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
