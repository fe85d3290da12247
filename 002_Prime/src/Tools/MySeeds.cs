/*
 * Builds the fixed list of account groups offered to the user.
 */
using System.Collections.Generic;
using static Prime.Tools.MyClasses;
using AccGrps = Prime.Tools.MyTypes.TypeAccountGroup;

namespace Prime.Tools
{
    public static class MySeeds
    {
        /// <summary>
        /// A new list is built on every call, with one entry per account group in the order listed,
        /// None first; each Id is the enum value cast to int and each Name is the localized
        /// resource text.
        /// </summary>
        public static List<ClsAccountGroup> ListAccountGroups()
        {
            return new List<ClsAccountGroup>()
            {
                new ClsAccountGroup{Id = (int)AccGrps.None, Name = Properties.Resources.TypeNone_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Loans, Name = Properties.Resources.TypeLoans_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Employee, Name = Properties.Resources.TypeEmployee_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Customer, Name = Properties.Resources.TypeCustomer_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Supplier, Name = Properties.Resources.TypeSupplier_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Cash, Name = Properties.Resources.TypeCash_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Bank, Name = Properties.Resources.TypeBank_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Income, Name = Properties.Resources.TypeIncome_msg},
                new ClsAccountGroup{Id = (int)AccGrps.Expense, Name = Properties.Resources.TypeExpense_msg},
            };
        }
    }
}
