/*
 * Shopping catalog model. A SubCategory owns a list of Products, and each Product refers back to
 * its SubCategory. Both types define equality by a string key built from their identifying fields.
 * Equals, == and GetHashCode use the same key, so equal objects hash alike and behave consistently
 * in dictionaries and sets.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace com.elvatec.android.Models
{
    public class Product
    {
        public SubCategory SubCategory { get; set; }
        public int quantity { get; set; }
        public string category { get; set; }
        public string subcategory { get; set; }
        public string itemNo { get; set; }
        public string name { get; set; }
        public int qty { get; set; }
        public double pv { get; set; }
        public double pvTotal { get; set; }
        public double bv { get; set; }
        public double bvTotal { get; set; }
        public double cost { get; set; }
        public double costTotal { get; set; }
        public double retail { get; set; }
        public double retailTotal { get; set; }

        public string packaging { get; set; }
        public Legal legal { get; set; }
        public Image image { get; set; }
        public string ingredients { get; set; }
        public string nutrition { get; set; }

        public override bool Equals(object obj)
        {
            var product = obj as Product;

            if (product == null)
                return false;

            // The key is country + category + subcategory + item number. Reading
            // SubCategory.Country means both products need a non-null SubCategory, or a
            // NullReferenceException is thrown.
            return (product.SubCategory.Country + product.category + product.subcategory + product.itemNo) ==
                   (this.SubCategory.Country + this.category + this.subcategory + this.itemNo);
        }

        /// <summary>
        /// ReferenceEquals first makes null == null true without calling Equals.
        /// </summary>
        public static bool operator ==(Product a, Product b)
        {
            if (ReferenceEquals(a, b))
                return true;

            // The casts to object make these null checks use reference comparison instead of
            // calling this operator again recursively.
            if (((object)a == null) || ((object)b == null))
                return false;

            return a.Equals(b);
        }

        public static bool operator !=(Product a, Product b)
        {
            return !(a == b);
        }

        /// <summary>
        /// This uses the same concatenated key as Equals, so products that compare equal always
        /// produce the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.SubCategory.Country + this.category + this.subcategory + this.itemNo).GetHashCode();
        }
    }

    public class Legal
    {
        public string name { get; set; }
        public string type { get; set; }
    }

    public class Image
    {
        public string full { get; set; }
        public string nutrition { get; set; }
        public string thumbnail { get; set; }
    }

    public class SubCategory
    {
        public SubCategory()
        {
            Products = new List<Product>();
        }

        public string Category { get; set; }
        public string Country { get; set; }
        public int LoadOrder { get; set; }
        public string Name { get; set; }
        public List<Product> Products { get; set; }

        /// <summary>
        /// Two subcategories are equal when Category + Country + Name match. The Products list and
        /// LoadOrder are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var subcat = obj as SubCategory;

            if (subcat == null)
                return false;

            return (subcat.Category + subcat.Country + subcat.Name) ==
                   (this.Category + this.Country + this.Name);
        }

        public static bool operator ==(SubCategory a, SubCategory b)
        {
            if (ReferenceEquals(a, b))
                return true;

            if (((object)a == null) || ((object)b == null))
                return false;

            return a.Equals(b);
        }

        public static bool operator !=(SubCategory a, SubCategory b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            return (this.Category + this.Country + this.Name).GetHashCode();
        }

    }
}
