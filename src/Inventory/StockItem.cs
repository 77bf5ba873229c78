namespace Inventory
{
    internal class StockItem
    {
        private string name;
        private int quantity;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public int Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }

        public StockItem(string name, int quantity)
        {
            this.Name = name;
            this.Quantity = quantity;
        }
    }
}
