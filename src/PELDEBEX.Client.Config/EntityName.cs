namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// The names under which the client shows the business entities.
    /// </summary>
    public static class EntityName
    {
        public const string Contact = "Contact";
        public const string ContactPlural = "Contacts";
        public const string Company = "Company";
        public const string CompanyPlural = "Companies";
        public const string Category = "Category";
        public const string CategoryPlural = "Categories";
        public const string Project = "Project";
        public const string ProjectPlural = "Projects";
        public const string BusinessEntityContactName = ContactPlural;
        public const string BusinessEntityContactNameSingle = Contact;
        public const string BusinessEntityCompanyName = CompanyPlural;
        public const string BusinessEntityCompanyNameSingle = Company;
        public const string BusinessEntityCategoryName = CategoryPlural;
        public const string BusinessEntityCategoryNameSingle = Category;
        public const string BusinessEntityProjectName = ProjectPlural;
        public const string BusinessEntityProjectNameSingle = Project;
    }
}
