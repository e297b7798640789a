/*
 * Adapts a Revit StructuralAsset to IStructuralAsset. Scalar, string and flag properties are
 * forwarded directly to the held asset. Enum properties convert between the Revit and RevitCommon
 * enums by cast, and vector properties wrap or unwrap XYZ values through XYZWrapper. Equality,
 * copying and the Set methods also delegate to the asset. Every read and write acts on the one
 * asset given to the constructor, so changes are visible at once through WrappedValue.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class StructuralAssetWrapper : IStructuralAsset
	{
		/// <summary>
		/// The single Revit asset that all members read and write. The constructor stores the
		/// reference as given, so a null asset makes every later member throw
		/// NullReferenceException.
		/// </summary>
		protected StructuralAsset _structuralAsset;

		public StructuralAssetWrapper(StructuralAsset StructuralAsset) 
		{
			_structuralAsset = StructuralAsset;
		}

		public StructuralAsset WrappedValue
		{
			get { return _structuralAsset; }
		}

		public IStructuralAsset Copy()
		{
			// Wraps whatever StructuralAsset.Copy returns in a new wrapper, so the result is a
			// different wrapper object from this one.
			return new StructuralAssetWrapper(_structuralAsset.Copy());
		}

		public bool Equals(IStructuralAsset other)
		{
			// other must be a StructuralAssetWrapper: any other IStructuralAsset makes the cast
			// throw InvalidCastException, and a null other passes the cast but fails on
			// WrappedValue. The comparison itself is Revit's Equals on the two underlying assets.
			return _structuralAsset.Equals(((StructuralAssetWrapper)other).WrappedValue);
		}

		/// <summary>
		/// Each of these four Set methods takes one double and hands it unchanged to the Revit
		/// method of the same name. The IXYZ properties of the same names further down exchange XYZ
		/// values instead.
		/// </summary>
		public void SetPoissonRatio(double poissonRatio)
		{
			_structuralAsset.SetPoissonRatio(poissonRatio);
		}

		public void SetShearModulus(double shearModulus)
		{
			_structuralAsset.SetShearModulus(shearModulus);
		}

		public void SetThermalExpansionCoefficient(double thermalExpCoeff)
		{
			_structuralAsset.SetThermalExpansionCoefficient(thermalExpCoeff);
		}

		public void SetYoungModulus(double youngModulus)
		{
			_structuralAsset.SetYoungModulus(youngModulus);
		}

	  public Autodesk.ContentCatalog.RevitCommon.StructuralBehavior Behavior
	  {
		get
		{
		  // An enum cast converts by underlying number, so RevitCommon.StructuralBehavior must
		  // keep the same numeric values as the Revit enum. A value with no match passes through
		  // as an unnamed member rather than failing.
		  return (Autodesk.ContentCatalog.RevitCommon.StructuralBehavior)_structuralAsset.Behavior;
		}
		set
		{
		  // The same numeric mapping in reverse: a RevitCommon value with no Revit counterpart
		  // reaches the asset unchecked by this code.
		  _structuralAsset.Behavior = (Autodesk.Revit.DB.StructuralBehavior)value;
		}
	  }

	  public double ConcreteBendingReinforcement
	  {
		get
		{
		  return _structuralAsset.ConcreteBendingReinforcement;
		}
		set
		{
		  _structuralAsset.ConcreteBendingReinforcement = value;
		}
	  }

	  public double ConcreteCompression
	  {
		get
		{
		  return _structuralAsset.ConcreteCompression;
		}
		set
		{
		  _structuralAsset.ConcreteCompression = value;
		}
	  }

	  public double ConcreteShearReinforcement
	  {
		get
		{
		  return _structuralAsset.ConcreteShearReinforcement;
		}
		set
		{
		  _structuralAsset.ConcreteShearReinforcement = value;
		}
	  }

	  public double DampingRatio
	  {
		get
		{
		  return 0.0;
		}
		set
		{
		}
	  }

	  public double Density
	  {
		get
		{
		  return _structuralAsset.Density;
		}
		set
		{
		  _structuralAsset.Density = value;
		}
	  }

	  public bool IsValidObject
	  {
		get
		{
		  return _structuralAsset.IsValidObject;
		}
	  }

	  public bool Lightweight
	  {
		get
		{
		  return _structuralAsset.Lightweight;
		}
		set
		{
		  _structuralAsset.Lightweight = value;
		}
	  }

	  public double MetalReductionFactor
	  {
		get
		{
		  return _structuralAsset.MetalReductionFactor;
		}
		set
		{
		  _structuralAsset.MetalReductionFactor = value;
		}
	  }

	  public double MetalReistanceCalculationStrength
	  {
		get
		{
		  return _structuralAsset.MetalResistanceCalculationStrength;
		}
		set
		{
		  _structuralAsset.MetalResistanceCalculationStrength = value;
		}
	  }

	  public bool MetalThermallyTreated
	  {
		get
		{
		  return _structuralAsset.MetalThermallyTreated;
		}
		set
		{
		  _structuralAsset.MetalThermallyTreated = value;
		}
	  }

	  public double MinimumTensileStrength
	  {
		get
		{
		  return _structuralAsset.MinimumTensileStrength;
		}
		set
		{
		  _structuralAsset.MinimumTensileStrength = value;
		}
	  }

	  public double MinimumYieldStress
	  {
		get
		{
		  return _structuralAsset.MinimumYieldStress;
		}
		set
		{
		  _structuralAsset.MinimumYieldStress = value;
		}
	  }

	  public string Name
	  {
		get
		{
		  return _structuralAsset.Name;
		}
		set
		{
		  _structuralAsset.Name = value;
		}
	  }

		public IXYZ PoissonRatio
		{
			get
			{
				// Each read builds a new XYZWrapper around the asset's current value, so the
				// caller never holds a live view of the asset.
				return new XYZWrapper(_structuralAsset.PoissonRatio);
			}
			set
			{
				// value must be an XYZWrapper, or the cast throws. A null value passes the cast
				// but fails on WrappedValue.
				_structuralAsset.PoissonRatio = ((XYZWrapper)value).WrappedValue;
			}
		}

		public IXYZ ShearModulus
		{
			get
			{
				return new XYZWrapper(_structuralAsset.ShearModulus);
			}
			set
			{
				_structuralAsset.ShearModulus = ((XYZWrapper)value).WrappedValue;
			}
		}

		public Autodesk.ContentCatalog.RevitCommon.StructuralAssetClass StructuralAssetClass
	  {
		get
		{
		  // Read-only here, and uses the same number-for-number enum mapping as Behavior.
		  return (Autodesk.ContentCatalog.RevitCommon.StructuralAssetClass)_structuralAsset.StructuralAssetClass;
		}
	  }

	  public string SubClass
	  {
		get
		{
		  return _structuralAsset.SubClass;
		}
		set
		{
		  _structuralAsset.SubClass = value;
		}
	  }

		public IXYZ ThermalExpansionCoefficient
		{
			get
			{
				// Same pattern as PoissonRatio: a new XYZWrapper on each read, and an XYZWrapper
				// required on write.
				return new XYZWrapper(_structuralAsset.ThermalExpansionCoefficient);
			}
			set
			{
				_structuralAsset.ThermalExpansionCoefficient = ((XYZWrapper)value).WrappedValue;
			}
		}

		public double WoodBendingStrength
	  {
		get
		{
		  return _structuralAsset.WoodBendingStrength;
		}
		set
		{
		  _structuralAsset.WoodBendingStrength = value;
		}
	  }

	  public string WoodGrade
	  {
		get
		{
		  return _structuralAsset.WoodGrade;
		}
		set
		{
		  _structuralAsset.WoodGrade = value;
		}
	  }

	  public double WoodParallelCompressionStrength
	  {
		get
		{
		  return _structuralAsset.WoodParallelCompressionStrength;
		}
		set
		{
		  _structuralAsset.WoodParallelCompressionStrength = value;
		}
	  }

	  public double WoodParallelShearStrength
	  {
		get
		{
		  return _structuralAsset.WoodParallelShearStrength;
		}
		set
		{
		  _structuralAsset.WoodParallelShearStrength = value;
		}
	  }

	  public double WoodPerpendicularCompressionStrength
	  {
		get
		{
		  return _structuralAsset.WoodPerpendicularCompressionStrength;
		}
		set
		{
		  _structuralAsset.WoodPerpendicularCompressionStrength = value;
		}
	  }

	  public double WoodPerpendicularShearStrength
	  {
		get
		{
		  return _structuralAsset.WoodPerpendicularShearStrength;
		}
		set
		{
		  _structuralAsset.WoodPerpendicularShearStrength = value;
		}
	  }

	  public string WoodSpecies
	  {
		get
		{
		  return _structuralAsset.WoodSpecies;
		}
		set
		{
		  _structuralAsset.WoodSpecies = value;
		}
	  }

		public IXYZ YoungModulus
		{
			get
			{
				// Same pattern again: a new XYZWrapper on each read, and a cast to XYZWrapper on
				// write.
				return new XYZWrapper(_structuralAsset.YoungModulus);
			}
			set
			{
				_structuralAsset.YoungModulus = ((XYZWrapper)value).WrappedValue;
			}
		}
	}

}
