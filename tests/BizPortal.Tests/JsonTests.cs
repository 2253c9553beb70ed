/*
 * Checks that JsonHelper.ToJSON writes only the properties marked XJSON or XJSONColumn and leaves
 * every other property out, whatever value it holds.
 */
using System.Text.Json;
using BizPortal.Entity;
using SleepingTiger.Common;
using Xunit;

namespace BizPortal.Tests
{
    public class JsonTests
    {
        [Fact]
        public void OnlyMarkedPropertiesGoOut()
        {
            // Title is set but unmarked, so it is left out, while both category ids appear as
            // numbers.
            Article article = new Article { ArticleId = 7, Title = "Spring news", CategoryId = 2, Level2CategoryId = 5 };
            JsonElement json = JsonDocument.Parse(JsonHelper.ToJSON(article)).RootElement;
            Assert.Equal(2, json.GetProperty("CategoryId").GetInt32());
            Assert.Equal(5, json.GetProperty("Level2CategoryId").GetInt32());
            Assert.False(json.TryGetProperty("Title", out _));

            // Password and AuthString are set yet absent, so a non-empty value is dropped too, not
            // only a default one.
            Manager manager = new Manager { Account = "admin", Password = "secret", AuthString = "token" };
            json = JsonDocument.Parse(JsonHelper.ToJSON(manager)).RootElement;
            Assert.Equal("admin", json.GetProperty("Account").GetString());
            Assert.False(json.TryGetProperty("Password", out _));
            Assert.False(json.TryGetProperty("AuthString", out _));
        }

        [Fact]
        public void PasswordsStayOutOfSettingsJson()
        {
            AdminSetting admin = new AdminSetting { Account = "admin", Password = "secret" };
            JsonElement json = JsonDocument.Parse(JsonHelper.ToJSON(admin)).RootElement;
            Assert.Equal("admin", json.GetProperty("Account").GetString());
            Assert.False(json.TryGetProperty("Password", out _));

            // The same holds for settings: the SMTP account is written and its password is not.
            SiteSetting site = new SiteSetting { SmtpAccount = "mailer", SmtpPassword = "secret" };
            json = JsonDocument.Parse(JsonHelper.ToJSON(site)).RootElement;
            Assert.Equal("mailer", json.GetProperty("SmtpAccount").GetString());
            Assert.False(json.TryGetProperty("SmtpPassword", out _));
        }
    }
}
