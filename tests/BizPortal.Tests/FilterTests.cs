/*
 * Checks that GetFromForm sets each marked property from its form field and leaves missing or
 * empty fields null.
 */
using System;
using System.Collections.Specialized;
using BizPortal.Entity;
using BizPortal.Filter;
using Xunit;

namespace BizPortal.Tests
{
    public class FilterTests
    {
        [Fact]
        public void ArticleFilterReadsItsFieldsAndLeavesEmptyOnesNull()
        {
            NameValueCollection form = new NameValueCollection();
            form["Keywords"] = "pump";
            form["CategoryId"] = "4";
            // An empty field is skipped like a missing one, so Level2CategoryId stays null.
            form["Level2CategoryId"] = "";
            // The text is parsed with the invariant culture, giving midnight of that day.
            form["StartCreateTime"] = "2026-01-31";
            form["EnableComment"] = "true";

            ArticleFilter filter = ArticleFilter.GetFromForm(form);
            Assert.Equal("pump", filter.Keywords);
            Assert.Equal(4, filter.CategoryId);
            Assert.Null(filter.Level2CategoryId);
            Assert.Equal(new DateTime(2026, 1, 31), filter.StartCreateTime);
            Assert.Null(filter.EndCreateTime);
            Assert.True(filter.EnableComment);
        }

        [Fact]
        public void CommentFilterReadsItsBelongTypeByName()
        {
            NameValueCollection form = new NameValueCollection();
            // Enum values are parsed by name with Enum.Parse, so the text must match a member
            // name.
            form["BelongType"] = "Article";
            CommentFilter filter = CommentFilter.GetFromForm(form);
            Assert.Equal(CommentBelongTypes.Article, filter.BelongType);
            Assert.Null(filter.Validated);
        }
    }
}
