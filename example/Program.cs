/*
 * Builds article and product lists from in-memory rows, reads an article filter from form fields,
 * prints an error's code and text, and writes one product as JSON. Rows makes each table's reader.
 * DataReaderWrap reads from that same reader as the loop advances it, so every Read() moves to the
 * row that the next entity constructor fills from.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using BizPortal.Entity;
using BizPortal.Filter;
using BizPortal.Model;
using SleepingTiger.Common;
using SleepingTiger.DataAccess;
using SleepingTiger.Model;

namespace BizPortal.Example
{
    /// <summary>
    /// What a caller of the library does: entities from rows, a filter from a form, an error's
    /// text and an entity's JSON. A DataTable's reader stands in for a database query here.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // Static and shared by the whole process, so it is set before any entity is built.
            Globals.RelativeWebRoot = "/portal/";
            DateTime now = new DateTime(2026, 12, 1, 10, 0, 0);

            ArticleList articles = new ArticleList();
            // These rows carry no Content or source columns, hence DataReaderFields.None when they
            // are read.
            IDataReader reader = Rows("ArticleId,Title,CategoryId,Level2CategoryId,CreateTime,UpdateTime,EnableComment,TotalComment,Brief",
                new object[] { 1, "Our new plant opens", 2, 0, now, now, true, 3, "A new site in the north." },
                new object[] { 2, "Trade fair dates", 2, 4, now, now, false, 0, "Meet us in March." });
            // The wrap holds this reader, not a copy of a row, so it is rebuilt below once reader
            // points at the product table.
            DataReaderWrap xReader = new DataReaderWrap(reader);
            while (reader.Read())
            {
                // Articles are keyed by GetKey(), and adding one whose key is already held throws
                // ArgumentException.
                articles.Add(new Article(xReader, DataReaderFields.None));
            }

            ProductList products = new ProductList();
            reader = Rows("ProductId,Name,CategoryId,Level2CategoryId,Thumb,Logo,CreateTime,PublicTime,UpdateTime,Recommend,EnableComment,TotalComment,Brief,Detail",
                new object[] { 101, "Pump P-40", 1, 3, "upload/p40-s.jpg", "upload/p40.jpg", now, now, now, true, true, 2, "Quiet pump.", "<p>40 l/min</p>" },
                new object[] { 102, "Valve V-2", 1, 5, "upload/v2-s.jpg", "upload/v2.jpg", now, now, now, false, true, 0, "Brass valve.", "<p>DN 25</p>" });
            xReader = new DataReaderWrap(reader);
            while (reader.Read())
            {
                products.Add(new Product(xReader, DataReaderFields.All));
            }

            foreach (Article article in articles)
            {
                Console.WriteLine("Article {0}: {1} (category {2}, {3} comments)", article.ArticleId, article.Title, article.CategoryId, article.TotalComment);
            }
            foreach (Product product in products)
            {
                Console.WriteLine("Product {0}: {1} at {2}", product.ProductId, product.Name, product.ThumbWebPath);
            }

            NameValueCollection form = new NameValueCollection();
            form["Keywords"] = "plant";
            form["CategoryId"] = "2";
            form["StartCreateTime"] = "2026-11-01";
            // Only present, non-empty fields are set, so EnableComment stays null and prints
            // "any". The date text is parsed with the invariant culture.
            ArticleFilter filter = ArticleFilter.GetFromForm(form);
            Console.WriteLine("Filter: keywords {0}, category {1}, from {2:yyyy-MM-dd}, comments {3}",
                filter.Keywords, filter.CategoryId, filter.StartCreateTime, filter.EnableComment.HasValue ? filter.EnableComment.ToString() : "any");

            ExistsUrlNameError error = new ExistsUrlNameError("about-us");
            Console.WriteLine("Error {0}: {1}", error.ErrorCode, error.Text);

            // Only the product's properties marked XJSON or XJSONColumn are written, with enums as
            // numbers.
            Console.WriteLine("JSON of product 101: {0}", JsonHelper.ToJSON(products[101]));
        }

        /// <summary>
        /// A reader over rows with the given comma-separated column names.
        /// </summary>
        private static IDataReader Rows(string columns, params object[][] rows)
        {
            DataTable table = new DataTable();
            string[] names = columns.Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                // Column types come from rows[0], so at least one row is needed and none of its
                // values may be null.
                table.Columns.Add(names[i], rows[0][i].GetType());
            }
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            // The reader starts before the first row, so callers call Read() before taking values.
            return table.CreateDataReader();
        }
    }
}
