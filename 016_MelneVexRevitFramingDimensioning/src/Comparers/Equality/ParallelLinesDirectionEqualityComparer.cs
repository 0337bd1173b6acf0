using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Comparador para comprobar si las direcciones de dos rectas
    /// que no se intersectan, tienen la misma direccion.
    /// </summary> 
    public class ParallelLinesDirectionEqualityComparer
        : IEqualityComparer<Line>
    {
        /// <summary>
        /// Comparador para determinar dos vectores son la misma dirección
        /// y el mismo sentido.
        /// </summary>
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public ParallelLinesDirectionEqualityComparer()
        {
            // The comparer field stays null until this runs, and Equals would then fail.
            Initialize();
        }

        /// <summary>
        /// Inicializa las propiedades del comparador.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// Comprueba que las direcciones de las lineas son iguales.
        /// </summary>
        /// <param name="line1">Primera linea.</param>
        /// <param name="line2">Segunda linea.</param>
        /// <returns>True si son iguales, false en caso contrario.</returns>
        public bool Equals(Line line1, Line line2)
        {
            // Only the directions are compared, so lines at different positions still count as
            // equal. A null line throws when its Direction is read.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Calcula el hash code de una linea a partir del hash code
        /// de su dirección.
        /// </summary>
        /// <param name="line">Linea obtener el HashCode.</param>
        /// <returns>Hash code calculado.</returns>
        public int GetHashCode(Line line)
        {
            // The hash must come from the same comparer as Equals. Otherwise dictionaries and
            // grouping could split lines that Equals treats as the same.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
