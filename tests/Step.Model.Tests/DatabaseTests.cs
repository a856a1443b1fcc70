/*
 * Builds an Entity Framework 6 model from every type in the model assembly that has a [Table]
 * attribute. It then checks the resulting SQL Server store schema: table keys, shank columns, the
 * key order of the link tables and the tool-to-family foreign key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using Step.Model.DatabaseModels;
using Xunit;

namespace Step.Model.Tests
{
    public class DatabaseTests
    {
        class SqlServerConfiguration : DbConfiguration
        {
            public SqlServerConfiguration()
            {
                SetProviderServices("System.Data.SqlClient", SqlProviderServices.Instance);
            }
        }

        [Fact]
        public void EntityFrameworkBuildsTheStoreModelFromTheEntityAttributes()
        {
            // Supplies the SqlClient provider without a config file. It must be set before Entity
            // Framework first uses its configuration in the process; after that it can no longer
            // be replaced.
            DbConfiguration.SetConfiguration(new SqlServerConfiguration());
            var builder = new DbModelBuilder();
            // Entity<T> is generic, so reflection builds one closed call per table type.
            var entity = typeof(DbModelBuilder).GetMethod(nameof(DbModelBuilder.Entity));
            foreach (var type in typeof(DbNcToolModel).Assembly.GetTypes().Where(t => t.GetCustomAttribute<TableAttribute>() != null))
                entity.MakeGenericMethod(type).Invoke(builder, null);
            // A provider name and manifest token let the model build and compile without a
            // database connection.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2012"));
            model.Compile();

            var tables = model.StoreModel.Container.EntitySets.ToDictionary(s => s.Table, s => s.ElementType);
            string[] Key(string table) => tables[table].KeyMembers.Select(m => m.Name).ToArray();
            Assert.Equal(new[] { "id" }, Key("shank"));
            Assert.Contains(tables["shank"].Properties, p => p.Name == "magazine_id");
            Assert.Contains(tables["shank"].Properties, p => p.Name == "position_id");
            Assert.Equal(new[] { "magazine_id", "position_id" }, Key("magazine_position"));
            Assert.Equal(new[] { "user_id", "alarm_occurence_id" }, Key("alarm_user"));
            // Family is the principal and tool the dependent, joined through tool.family_id.
            Assert.Contains(model.StoreModel.AssociationTypes, a =>
                a.Constraint.ToRole.GetEntityType() == tables["tool"] && a.Constraint.FromRole.GetEntityType() == tables["family"]
                && a.Constraint.ToProperties.Single().Name == "family_id");
        }
    }
}
