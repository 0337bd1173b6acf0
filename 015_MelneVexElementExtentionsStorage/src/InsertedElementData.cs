/*
 * Keeps a list of pairs linking an inserted Revit element to its related element; pairs are added
 * from two elements or as a ready item, and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace MelneVex.ElementExtentions.StorageClasses {
    public class InsertedElementData {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData() {
            this.Items = new();
        }

        public InsertedElementDataItem AddItem(
          Element RelatedElement,
          Element InsertedElement) {
            InsertedElementDataItem newItem = new InsertedElementDataItem();
            newItem.RelatedElement = RelatedElement;
            newItem.InsertedElement = InsertedElement;
            // Goes through the other overload so that a null list is recreated first.
            this.AddItem(newItem);

            return newItem;
        }
        public void AddItem(
          InsertedElementDataItem item) {
            // Items is a public field and can be set to null from outside.
            if(this.Items == null) {
                this.Items = new List<InsertedElementDataItem>();
            }

            this.Items.Add(item);
        }

        /// <summary>
        /// Deletes a related item
        /// </summary>
        public void Delete(Element Inserted) {
            if(this.Items != null) {
                foreach(InsertedElementDataItem item in this.Items) {
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId) {
                        // Only the first match is removed. Returning straight after Remove stops
                        // the loop from enumerating a changed list, which would throw. Later
                        // duplicates stay.
                        this.Items.Remove(item);
                        return;
                    }
                }               
            }
        }      
    }
}
