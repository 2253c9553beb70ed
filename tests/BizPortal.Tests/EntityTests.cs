/*
 * Checks that entities fill their properties from one reader row. It covers which columns each
 * DataReaderFields choice reads, how DBNull, byte and short values convert, and the key, path and
 * flag rules of a few entities. Rows.One builds each row from alternating column names and values,
 * so every test reads its own fresh reader. The one shared state is the static web root, which one
 * test saves and restores.
 */
using System;
using BizPortal.Entity;
using SleepingTiger.Common;
using SleepingTiger.DataAccess;
using Xunit;

namespace BizPortal.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// A fixed time, so the date assertions compare exact values.
        /// </summary>
        private static readonly DateTime Created = new DateTime(2026, 3, 1, 9, 30, 0);

        /// <summary>
        /// Builds alternating names and values for Rows.One. withDetail appends the three detail
        /// columns; without it the reader has no Content, SourceUrl or SourceAuthor column at all.
        /// </summary>
        private static object[] ArticleColumns(bool withDetail)
        {
            object[] list = { "ArticleId", 7, "Title", "Spring news", "CategoryId", 2, "Level2CategoryId", 5,
                "CreateTime", Created, "UpdateTime", Created, "EnableComment", true, "TotalComment", 4L, "Brief", "Short" };
            if (!withDetail)
            {
                return list;
            }
            object[] detail = { "Content", "<p>Body</p>", "SourceUrl", "http://example.org/a", "SourceAuthor", "Ann" };
            object[] all = new object[list.Length + detail.Length];
            list.CopyTo(all, 0);
            detail.CopyTo(all, list.Length);
            return all;
        }

        [Fact]
        public void ArticleReadsWholeRowAndLeavesDetailOutForNone()
        {
            // The one-argument constructor reads the detail columns too, so Content and
            // SourceAuthor are filled.
            Article whole = new Article(Rows.One(ArticleColumns(true)));
            Assert.Equal(7, whole.GetKey());
            Assert.Equal("Spring news", whole.Title);
            Assert.Equal(5, whole.Level2CategoryId);
            Assert.Equal(Created, whole.CreateTime);
            Assert.True(whole.EnableComment);
            Assert.Equal(4, whole.TotalComment);
            Assert.Equal("<p>Body</p>", whole.Content);
            Assert.Equal("Ann", whole.SourceAuthor);

            // This row has no detail columns, and asking the reader for a missing column throws.
            // Success here therefore also shows that None skips them.
            Article brief = new Article(Rows.One(ArticleColumns(false)), DataReaderFields.None);
            Assert.Equal("Short", brief.Brief);
            Assert.Null(brief.Content);
            Assert.Null(brief.SourceUrl);
        }

        [Fact]
        public void ProductReadsDetailOnlyForAll()
        {
            object[] row = { "ProductId", 21, "Name", "Pump", "CategoryId", 1, "Level2CategoryId", 3,
                "Thumb", "t.jpg", "Logo", "l.jpg", "CreateTime", Created, "PublicTime", Created, "UpdateTime", Created,
                "Recommend", true, "EnableComment", false, "TotalComment", 0, "Brief", "Quiet", "Detail", "<p>Specs</p>" };
            Assert.Equal("<p>Specs</p>", new Product(Rows.One(row), DataReaderFields.All).Detail);
            // Leaving out the fields argument gives the same Detail as All.
            Assert.Equal("<p>Specs</p>", new Product(Rows.One(row)).Detail);
            Product listed = new Product(Rows.One(row), DataReaderFields.None);
            Assert.Equal("Pump", listed.Name);
            // With None, Detail stays null even though the row holds a Detail column.
            Assert.Null(listed.Detail);
        }

        [Fact]
        public void MessageBoardTitleFallsBackToItsInitialValue()
        {
            PageSEOSetting setting = new PageSEOSetting();
            // Setting null does not stick: the getter falls back to its initial text, whose {0}
            // takes the site name.
            setting.MessageBoardPageSEOTitle = null;
            Assert.Equal("Message Board - Acme", string.Format(setting.MessageBoardPageSEOTitle, "Acme"));
        }

        [Fact]
        public void ByteColumnsBecomeEnumsAndDBNullGivesDefault()
        {
            // BelongType arrives as byte 2 and becomes CommentBelongTypes.Article through
            // Enum.ToObject. DBNull gives null for the reference property and default(DateTime)
            // for ReplyTime.
            Comment comment = new Comment(Rows.One("CommentId", 3, "Content", "Nice", "ReplyContent", DBNull.Value,
                "BelongType", (byte)2, "TargetId", 7, "AuthorName", "Bo", "AuthorEmail", "bo@example.org",
                "Validated", false, "CreateTime", Created, "ReplyTime", DBNull.Value));
            Assert.Equal(CommentBelongTypes.Article, comment.BelongType);
            Assert.Null(comment.ReplyContent);
            Assert.Equal(default(DateTime), comment.ReplyTime);

            // A short 3 converts the same way, to AttachBelongTypes.Product, while DBNull leaves
            // Account null.
            AttachFile file = new AttachFile(Rows.One("AttachId", 11, "MD5", "abc", "Size", 1024, "FileExt", "pdf",
                "Name", "report", "Path", "upload/report.pdf", "BelongType", (short)3, "TargetId", 9,
                "Account", DBNull.Value, "CreateTime", Created));
            Assert.Equal(AttachBelongTypes.Product, file.BelongType);
            Assert.Null(file.Account);
        }

        [Fact]
        public void SiteInfoCountsAreFilledThroughTheirColumnMarks()
        {
            string[] names = { "TotalProduct", "TotalArticle", "TotalTopic", "TotalAttach", "TotalProductAttach",
                "TotalArticleAttach", "TotalTopicAttach", "TotalComment", "TotalUnvalidatedComment",
                "TotalMessageBoardComment", "TotalUnvalidatedMessageBoardComment", "TotalProductComment",
                "TotalUnvalidatedProductComment", "TotalArticleComment", "TotalUnvalidatedArticleComment",
                "TotalTopicComment", "TotalUnvalidatedTopicComment" };
            // Each row value is i+1 as a long, so the first name gets 1, the fifth
            // (TotalProductAttach) 5 and the seventeenth 17.
            object[] row = new object[names.Length * 2];
            for (int i = 0; i < names.Length; i++)
            {
                row[2 * i] = names[i];
                row[2 * i + 1] = (long)(i + 1);
            }
            SiteInfo info = new SiteInfo(Rows.One(row));
            Assert.Equal(1, info.TotalProduct);
            Assert.Equal(5, info.TotalProductAttach);
            Assert.Equal(17, info.TotalUnvalidatedTopicComment);
        }

        [Fact]
        public void CategoryListRefusesASecondCategoryWithTheSameUrlName()
        {
            CategoryList list = new CategoryList();
            list.Add(new Category { CategoryId = 1, UrlName = "pumps" });
            list.Add(new Category { CategoryId = 2, UrlName = "valves" });
            Assert.Equal(2, list["valves"].CategoryId);
            // Keys are UrlName, so a second "pumps" throws even though its CategoryId is new.
            Assert.Throws<ArgumentException>(() => list.Add(new Category { CategoryId = 3, UrlName = "pumps" }));
        }

        [Fact]
        public void AttachFileWebPathAndFullName()
        {
            // The root is static and shared with other tests, so it is saved here and restored in
            // finally.
            string root = Globals.RelativeWebRoot;
            Globals.RelativeWebRoot = "/portal/";
            try
            {
                AttachFile file = new AttachFile { Name = "report", FileExt = "pdf", Path = "upload/report.pdf" };
                // WebPath is the root followed by Path.
                Assert.Equal("/portal/upload/report.pdf", file.WebPath);
                Assert.Equal("report.pdf", file.FullName);
                // With an empty extension, FullName is the name alone, with no dot.
                Assert.Equal("notes", new AttachFile { Name = "notes", FileExt = "" }.FullName);
            }
            finally
            {
                Globals.RelativeWebRoot = root;
            }
        }

        [Fact]
        public void BlockSettingIsSetOnlyWithTitleAndContent()
        {
            BlockSetting setting = new BlockSetting { HomePageBlockTitle = "Welcome" };
            // A title alone is not enough; IsSet needs both a title and content.
            Assert.False(setting.IsSetHomePageBlock);
            setting.HomePageBlockContent = "<b>Hi</b>";
            Assert.True(setting.IsSetHomePageBlock);
            setting.ProductListPageBlockContent = "<i>Sale</i>";
            // Content without a title leaves the product list block unset.
            Assert.False(setting.IsSetProductListPageBlock);
        }
    }
}
