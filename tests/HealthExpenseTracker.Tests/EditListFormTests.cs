/*
 * Drives EditListForm through its load, add, rename and hide methods, then reopens the database to
 * check that each change was stored in the list that matches the load method used.
 */
using System.Linq;
using HealthExpenseTracker.Database;
using Xunit;

namespace HealthExpenseTracker.Tests
{
    public class EditListFormTests
    {
        [Fact]
        public void PersonList_AddsRenamesAndHides_StoringEachChange_AndRefusesEmptyNames()
        {
            using (var t = new TestDatabase())
            {
                using (var form = new EditListForm())
                {
                    form.LoadPersons(t.Db);
                    // A whitespace-only name is refused and returns false.
                    Assert.False(form.AddEntry("  "));
                    Assert.True(form.AddEntry("Ann"));
                    // Rename acts on the entry just added, since only one entry ever exists.
                    Assert.True(form.RenameSelected("Anna"));
                    // An empty rename is refused; the stored name stays "Anna".
                    Assert.False(form.RenameSelected(""));
                    form.ToggleSelectedHidden();
                }

                // Single shows the refused entries added nothing.
                var person = t.Reopen().GetListOfPersons().Single();
                Assert.Equal("Anna", person.Firstname);
                Assert.True(person.Hidden);
            }
        }

        [Fact]
        public void ProviderInsuranceAndMethodLists_StoreTheirOwnKind()
        {
            using (var t = new TestDatabase())
            {
                // Three forms, one per kind of list, so the check below shows each kind lands in
                // its own list.
                using (var providers = new EditListForm())
                using (var insurance = new EditListForm())
                using (var methods = new EditListForm())
                {
                    providers.LoadProviders(t.Db);
                    providers.AddEntry("Dr A");
                    insurance.LoadInsurance(t.Db);
                    insurance.AddEntry("Insurer");
                    methods.LoadPaymentMethods(t.Db);
                    methods.AddEntry("Check");
                }

                var db = t.Reopen();
                Assert.Equal("Dr A", db.GetListOfProviders().Single().Name);
                Assert.Equal("Insurer", db.GetListOfInsurance().Single().Name);
                Assert.Equal("Check", db.GetListOfPaymentMethod().Single().Name);
            }
        }
    }
}
