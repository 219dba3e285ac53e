// Stand-in for System.Web.UI.WebControls.LinqDataSource: Mono's ignores Where, OrderBy and Select
// with their parameters and throws on update and delete. This one runs them on the named
// DataContext table through System.Linq.Dynamic.Core. Markup pages get it through web.config's
// pages/tagMapping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Compilation;
using System.Web.UI.WebControls;

namespace Stubs {
    public class LinqDataSource : System.Web.UI.WebControls.LinqDataSource {
        protected override System.Web.UI.WebControls.LinqDataSourceView CreateView() {
            return new LinqDataSourceView(this, "DefaultView", HttpContext.Current);
        }
    }

    public class LinqDataSourceView : System.Web.UI.WebControls.LinqDataSourceView {
        private readonly LinqDataSource owner;
        private readonly HttpContext context;

        public LinqDataSourceView(LinqDataSource owner, string name, HttpContext context) : base(owner, name, context) {
            this.owner = owner;
            this.context = context;
        }

        /// <summary>
        /// Where (its @names bound to WhereParameters), OrderBy, then Select on the rows read. A
        /// null parameter selects nothing. The context stays open for the bound items' lazy loads.
        /// </summary>
        protected override IEnumerable ExecuteSelect(System.Web.UI.DataSourceSelectArguments arguments) {
            // The paging and sorting in arguments are ignored here, so every matching row comes
            // back; the real LinqDataSource applies them through AutoPage and AutoSort.
            IQueryable query = this.GetTable(this.CreateDataContext());
            if (!string.IsNullOrEmpty(this.owner.Where)) {
                var values = this.owner.WhereParameters.GetValues(this.context, this.owner);
                var names = values.Keys.Cast<string>().ToList();
                if (values.Values.Cast<object>().Any(x => x == null)) return new object[0];
                var where = Regex.Replace(this.owner.Where, @"@(\w+)", m => "@" + names.FindIndex(x => x.Equals(m.Groups[1].Value, StringComparison.OrdinalIgnoreCase)));
                query = query.Where(where, values.Values.Cast<object>().ToArray());
            }
            if (!string.IsNullOrEmpty(this.owner.OrderBy)) query = query.OrderBy(this.owner.OrderBy);
            if (string.IsNullOrEmpty(this.owner.Select)) return query.Cast<object>().ToList();
            var rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(query.ElementType));
            foreach (var row in query) rows.Add(row);
            return rows.AsQueryable().Select(this.owner.Select).Cast<object>().ToList();
        }

        /// <summary>
        /// Nothing here checks EnableInsert, unlike the real view, which refuses an insert when it
        /// is false; the same holds for EnableUpdate and EnableDelete below.
        /// </summary>
        protected override int ExecuteInsert(IDictionary values) {
            using (var dataContext = this.CreateDataContext()) {
                var table = this.GetTable(dataContext);
                var row = Activator.CreateInstance(table.ElementType);
                SetProperties(row, values);
                table.InsertOnSubmit(row);
                dataContext.SubmitChanges();
                return 1;
            }
        }

        /// <summary>
        /// oldValues is ignored: the row is looked up by its keys and overwritten, whereas the real
        /// view attaches the original values so LINQ to SQL can detect concurrent changes.
        /// </summary>
        protected override int ExecuteUpdate(IDictionary keys, IDictionary values, IDictionary oldValues) {
            using (var dataContext = this.CreateDataContext()) {
                SetProperties(FindRow(this.GetTable(dataContext), keys), values);
                dataContext.SubmitChanges();
                return 1;
            }
        }

        protected override int ExecuteDelete(IDictionary keys, IDictionary oldValues) {
            using (var dataContext = this.CreateDataContext()) {
                var table = this.GetTable(dataContext);
                table.DeleteOnSubmit(FindRow(table, keys));
                dataContext.SubmitChanges();
                return 1;
            }
        }

        private DataContext CreateDataContext() {
            return (DataContext)Activator.CreateInstance(BuildManager.GetType(this.owner.ContextTypeName, true));
        }

        private ITable GetTable(DataContext dataContext) {
            return (ITable)dataContext.GetType().GetProperty(this.owner.TableName).GetValue(dataContext, null);
        }

        /// <summary>The row whose data key properties hold the given values.</summary>
        private static object FindRow(ITable table, IDictionary keys) {
            IQueryable query = (IQueryable)table;
            foreach (DictionaryEntry key in keys) {
                var property = TypeDescriptor.GetProperties(table.ElementType)[(string)key.Key];
                query = query.Where(key.Key + " == @0", ConvertValue(key.Value, property.PropertyType));
            }
            return query.Cast<object>().Single();
        }

        /// <summary>Sets the row's properties from the form's values; empty text is null for other types than string.</summary>
        private static void SetProperties(object row, IDictionary values) {
            var properties = TypeDescriptor.GetProperties(row);
            foreach (DictionaryEntry value in values) {
                var property = properties[(string)value.Key];
                if (property != null && !property.IsReadOnly) property.SetValue(row, ConvertValue(value.Value, property.PropertyType));
            }
        }

        private static object ConvertValue(object value, Type type) {
            var text = value as string;
            if (text == null || type == typeof(string)) return value;
            return text.Length == 0 ? null : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }
    }
}
