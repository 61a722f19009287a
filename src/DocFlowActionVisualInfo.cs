namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Визуальная информация о действии
    /// </summary>
    public class DocFlowActionVisualInfo
    {
        /// <summary>
        /// All three fields are readonly and set only in the constructor, so an instance cannot
        /// change after creation.
        /// </summary>
        private readonly string _actionName;

        private readonly string _actionDisplayName;

        private readonly string _imageUrl;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="actionName">Имя действия</param>
        /// <param name="actionDisplayName">Отображаемое имя</param>
        public DocFlowActionVisualInfo(string actionName, string actionDisplayName) :
            this(actionName, actionDisplayName, null)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="actionName">Имя действия</param>
        /// <param name="actionDisplayName">Отображаемое имя</param>
        /// <param name="imageUrl">Путь к изображению</param>
        public DocFlowActionVisualInfo(string actionName, string actionDisplayName, string imageUrl)
        {
            // Arguments are stored unchecked, so null names are kept. The two-argument constructor
            // passes null for imageUrl, which leaves ImageUrl null when no image is given.
            _actionName = actionName;
            _actionDisplayName = actionDisplayName;
            _imageUrl = imageUrl;

        }

        /// <summary>
        /// Имя действия
        /// </summary>
        public string ActionName
        {
            get { return _actionName; }
        }

        /// <summary>
        /// Отображаемое имя
        /// </summary>
        public string ActionDisplayName
        {
            get { return _actionDisplayName; }
        }

        /// <summary>
        /// Путь к изображению
        /// </summary>
        public string ImageUrl
        {
            get { return _imageUrl; }
        }

    }
}
