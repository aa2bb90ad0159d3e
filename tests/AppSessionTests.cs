/*
 * Tests of one run's state: its starting state, SetData, and reading the site's user response.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Obsalin
{
    /// <summary>
    /// Each test builds its own AppSession, so no state carries over between tests.
    /// </summary>
    public class AppSessionTests
    {
        [Fact]
        public void StartsInKnownState()
        {
            var cfg = new AppSettings();
            // Taking the time before construction lets InRange bracket the stamp the constructor
            // puts on LastUpdate.
            var before = DateTime.UtcNow;
            var s = new AppSession("c1", "run", cfg);
            Assert.Equal(("c1", "run", "", "", ""), (s.Code, s.Name, s.LastProcess, s.SearchKeyword, s.Category));
            Assert.Equal((10, 1, 1, 0, 0, 0), (s.TargetLimit, s.Page, s.ScrollKe, s.JmlInsert, s.JmlUpdate, s.JmlIgnored));
            Assert.False(s.IsDebug || s.IsLoadImage || s.IsProcessing || s.IsStopScroll);
            Assert.Same(cfg, s.Cfg);
            // Summing the counts checks that all five collections start empty, and calling Count
            // on a null list would throw here.
            Assert.Equal(0, s.Targets.Count + s.Results.Count + s.Logs.Count + s.ListIds.Count + s.ListIdsStr.Count);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.InRange(s.LastUpdate, before, DateTime.UtcNow);
        }

        [Fact]
        public void SetDataKeepsListsAndStampsTime()
        {
            var s = new AppSession("c1", "run", new AppSettings());
            // Resetting to MinValue means a passing InRange proves that SetData set LastUpdate
            // itself.
            s.LastUpdate = DateTime.MinValue;
            var before = DateTime.UtcNow;
            var results = new List<Lead> { new Lead() };
            s.SetData(results, null);
            Assert.Same(results, s.Results);
            // SetData keeps a null logs argument as null instead of supplying an empty list.
            Assert.Null(s.Logs);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.InRange(s.LastUpdate, before, DateTime.UtcNow);
        }

        [Fact]
        public void UserResponseReadsData()
        {
            Assert.NotNull(JsonSerializer.Deserialize<OlxUser>("{\"data\":{}}").data);
            // JSON without a "data" key leaves data null, while an empty object still fills it.
            Assert.Null(JsonSerializer.Deserialize<OlxUser>("{\"other\":1}").data);
        }
    }
}
