using elevasim;

/// <summary>
/// The simulation: a Building of Floors, Lifts and Humans in native memory, stepped in 0.5 s
/// ticks. The layouts are given at each type in elevasim/Types.cs.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// The people a lift carries at the most, for every lift.
	/// </summary>
	internal const int LiftCapacity = 5;

	internal unsafe static uint HumanVectorSize(std.HumanVector* this_)
	{
		return (uint)(*(int*)((byte*)this_ + 8) - *(int*)((byte*)this_ + 4)) >> 2;
	}

	/// <summary>
	/// The element at _Pos. Slots are 4 bytes, so they are read as int.
	/// </summary>
	internal unsafe static Human* HumanVectorItem(std.HumanVector* this_, uint _Pos)
	{
		return (Human*)*(int*)HumanVectorAt(this_, _Pos);
	}

	/// <summary>
	/// Appends _Val, doubling the storage when it is full.
	/// </summary>
	internal unsafe static void HumanVectorPushBack(std.HumanVector* this_, Human* _Val)
	{
		if (*(int*)((byte*)this_ + 8) == *(int*)((byte*)this_ + 12))
		{
			int first = *(int*)((byte*)this_ + 4);
			uint size = HumanVectorSize(this_);
			uint capacity = size == 0u ? 4u : size * 2u;
			int storage = (int)@new(capacity * 4u);
			HumanUninitializedCopy((Human**)first, (Human**)(first + (int)size * 4), (Human**)storage, null);
			delete((void*)first);
			*(int*)((byte*)this_ + 4) = storage;
			*(int*)((byte*)this_ + 8) = storage + (int)size * 4;
			*(int*)((byte*)this_ + 12) = storage + (int)capacity * 4;
		}
		*(int*)*(int*)((byte*)this_ + 8) = (int)_Val;
		*(int*)((byte*)this_ + 8) += 4;
	}

	/// <summary>
	/// Removes the element at _Pos, keeping the order of the rest.
	/// </summary>
	internal unsafe static void HumanVectorErase(std.HumanVector* this_, uint _Pos)
	{
		Human** at = HumanVectorAt(this_, _Pos);
		HumanCopyForward(this_, (Human**)((byte*)at + 4), (Human**)*(int*)((byte*)this_ + 8), at);
		HumanVectorPopBack(this_);
	}

	/// <summary>
	/// A deque&lt;Human*&gt; keeps 4 people a block: element n of the deque is slot (off + n) % 4
	/// of block ((off + n) / 4) % map size, with the block map at +4, the map size at +8, off at
	/// +12 and the size at +16. The map doubles when the people would span every block.
	/// </summary>
	internal unsafe static void HumanDequePushBack(std.HumanDeque* this_, Human* _Val)
	{
		byte* self = (byte*)this_;
		int mapSize = *(int*)(self + 8);
		uint off = *(uint*)(self + 12);
		uint size = *(uint*)(self + 16);
		if ((off % 4u + size) / 4u + 1u > (uint)mapSize)
		{
			int grown = mapSize == 0 ? 8 : mapSize * 2;
			int* map = (int*)@new((uint)grown * 4u);
			for (int i = 0; i < grown; i++)
			{
				map[i] = i < mapSize ? *(int*)(*(int*)(self + 4) + (int)((off / 4u + (uint)i) % (uint)mapSize) * 4) : 0;
			}
			delete((void*)*(int*)(self + 4));
			*(int*)(self + 4) = (int)map;
			*(int*)(self + 8) = mapSize = grown;
			*(uint*)(self + 12) = off %= 4u;
		}
		uint at = off + size;
		int* block = (int*)(*(int*)(self + 4) + (int)(at / 4u % (uint)mapSize) * 4);
		if (*block == 0)
		{
			*block = (int)@new(16u);
		}
		*(int*)(*block + (int)(at % 4u) * 4) = (int)_Val;
		*(uint*)(self + 16) = size + 1u;
	}

	internal unsafe static Human* HumanDequeFront(std.HumanDeque* this_)
	{
		byte* self = (byte*)this_;
		uint off = *(uint*)(self + 12);
		if (*(int*)(self + 16) == 0)
		{
			_invalid_parameter_noinfo();
		}
		int block = *(int*)(*(int*)(self + 4) + (int)(off / 4u % *(uint*)(self + 8)) * 4);
		return (Human*)*(int*)(block + (int)(off % 4u) * 4);
	}

	internal unsafe static Human* HumanDequePopFront(std.HumanDeque* this_)
	{
		Human* front = HumanDequeFront(this_);
		byte* self = (byte*)this_;
		uint size = *(uint*)(self + 16) - 1u;
		*(uint*)(self + 16) = size;
		*(uint*)(self + 12) = size == 0u ? 0u : (*(uint*)(self + 12) + 1u) % (*(uint*)(self + 8) * 4u);
		return front;
	}

	internal unsafe static Floor* BuildingFloor(Building* this_, int index)
	{
		return (Floor*)(this_->_floors._first + index * 128);
	}

	internal unsafe static Lift* BuildingLift(Building* this_, int index)
	{
		return (Lift*)(this_->_elevators._first + index * 176);
	}

	/// <summary>
	/// The floor of the person's next route stop.
	/// </summary>
	internal unsafe static int HumanNextStop(Human* this_)
	{
		return *IntVectorAt((std.IntVector*)((byte*)this_ + 4), (uint)*(int*)((byte*)this_ + 36));
	}

	/// <summary>
	/// The person comes into the building at the first stop of the route and queues there to go
	/// up or down towards the next one.
	/// </summary>
	internal unsafe static void HumanEnter(Human* this_, Building* building)
	{
		*(int*)this_ = 1;
		*(int*)((byte*)this_ + 36) = 1;
		int origin = *IntVectorAt((std.IntVector*)((byte*)this_ + 4), 0u);
		Floor* floor = BuildingFloor(building, origin);
		HumanDequePushBack((std.HumanDeque*)((byte*)floor + (HumanNextStop(this_) > origin ? 48 : 68)), this_);
	}

	/// <summary>
	/// Builds the floors, stacked from their heights, the lifts, standing at floor 0, and the
	/// people, each with a random origin, a random other destination and a random start tick,
	/// kept in _humans and in the _schedule multimap keyed by start tick.
	/// </summary>
	internal unsafe static Building* BuildingConstruct(Building* this_, int floors, int lifts, int people)
	{
		int floorBase = (int)@new((uint)(floors * 128));
		this_->_floors._owner = 0;
		this_->_floors._first = floorBase;
		this_->_floors._last = this_->_floors._end = floorBase + floors * 128;
		double level = 0.0;
		for (int k = 0; k < floors; k++)
		{
			Floor* floor = BuildingFloor(this_, k);
			FloorInit(floor);
			*(double*)((byte*)floor + 16) = level;
			level += *(double*)floor;
			for (int offset = 48; offset < 88; offset += 4)
			{
				*(int*)((byte*)floor + offset) = 0;
			}
			HumanPileConstruct((HumanPile*)((byte*)floor + 88));
			HumanPileConstruct((HumanPile*)((byte*)floor + 104));
		}
		int liftBase = (int)@new((uint)(lifts * 176));
		this_->_elevators._owner = 0;
		this_->_elevators._first = liftBase;
		this_->_elevators._last = this_->_elevators._end = liftBase + lifts * 176;
		for (int i = 0; i < lifts; i++)
		{
			byte* lift = (byte*)BuildingLift(this_, i);
			*(double*)lift = 0.0;
			*(double*)(lift + 8) = 0.0;
			*(double*)(lift + 16) = 0.0;
			HumanPileConstruct((HumanPile*)(lift + 24));
			*(int*)(lift + 64) = 0;
			*(int*)(lift + 68) = 3;
			*(int*)(lift + 72) = (int)this_;
			*(int*)(lift + 116) = 0;
			*(int*)(lift + 120) = 0;
			LiftSpecsConstruct((LiftSpecs*)(lift + 136));
			*(int*)(lift + 136 + 8) = LiftCapacity;
		}
		HumanVectorConstruct(&this_->_humans);
		HumanMultimapConstruct(&this_->_schedule, null, null);
		Floor* ground = BuildingFloor(this_, 0);
		for (int p = 0; p < people; p++)
		{
			byte* human = (byte*)@new(72u);
			int origin = FloorRandom(ground, floors - 1);
			int destination = FloorRandom(ground, floors - 2);
			if (destination >= origin)
			{
				destination++;
			}
			int* route = (int*)@new(8u);
			route[0] = origin;
			route[1] = destination;
			*(int*)human = 0;
			*(int*)(human + 4) = 0;
			*(int*)(human + 8) = (int)route;
			*(int*)(human + 12) = (int)(route + 2);
			*(int*)(human + 16) = (int)(route + 2);
			*(int*)(human + 36) = 0;
			*(int*)(human + 44) = 0;
			*(double*)(human + 56) = 0.0;
			*(double*)(human + 64) = 0.0;
			HumanVectorPushBack(&this_->_humans, (Human*)human);
			std.HumanPair pair;
			std.HumanMultimap.iterator where;
			PairHumanConstruct(&pair, FloorRandom(ground, people * 4), (Human*)human);
			HumanMultimapInsert(&this_->_schedule, &where, &pair);
		}
		this_->_dump_type = DumpType.none;
		this_->_tick = 0;
		return this_;
	}

	/// <summary>
	/// Starts the lift moving down towards floor t_floor.
	/// </summary>
	internal unsafe static void LiftGoDown(Lift* this_, int t_floor)
	{
		*(int*)((byte*)this_ + 64) = 1;
		*(int*)((byte*)this_ + 120) = t_floor;
		*(int*)((byte*)this_ + 68) = 1;
	}

	/// <summary>
	/// Starts the lift moving up towards floor t_floor.
	/// </summary>
	internal unsafe static void LiftGoUp(Lift* this_, int t_floor)
	{
		*(int*)((byte*)this_ + 64) = 0;
		*(int*)((byte*)this_ + 120) = t_floor;
		*(int*)((byte*)this_ + 68) = 1;
	}

	/// <summary>
	/// Moves a moving car LiftHalfSpeed metres towards its target's level (+16 of the Floor). The
	/// current floor follows the last level the car has reached; at the target the lift stops.
	/// </summary>
	internal unsafe static void LiftMove(Lift* this_)
	{
		byte* lift = (byte*)this_;
		if (*(int*)(lift + 68) == 3)
		{
			return;
		}
		Building* building = (Building*)*(int*)(lift + 72);
		int target = *(int*)(lift + 120);
		double goal = *(double*)((byte*)BuildingFloor(building, target) + 16);
		double position = *(double*)(lift + 16);
		double step = LiftHalfSpeed(this_);
		position = position < goal ? System.Math.Min(position + step, goal) : System.Math.Max(position - step, goal);
		*(double*)(lift + 16) = position;
		int current = *(int*)(lift + 116);
		while (current + 1 < building->_floors.Count && *(double*)((byte*)BuildingFloor(building, current + 1) + 16) <= position)
		{
			current++;
		}
		while (current > 0 && *(double*)((byte*)BuildingFloor(building, current - 1) + 16) >= position)
		{
			current--;
		}
		*(int*)(lift + 116) = current;
		if (position == goal)
		{
			*(int*)(lift + 116) = target;
			*(int*)(lift + 68) = 3;
		}
	}

	/// <summary>
	/// At a stop: riders whose next stop is this floor get off into its arrival pile (+88 coming
	/// up, +104 coming down), people board through LiftServeFloor, and the lift heads for the
	/// nearest rider stop in its direction, else the nearest rider stop, else the nearest other
	/// floor where people wait.
	/// </summary>
	internal unsafe static void LiftServeStop(Lift* this_)
	{
		byte* lift = (byte*)this_;
		if (*(int*)(lift + 68) != 3)
		{
			return;
		}
		Building* building = (Building*)*(int*)(lift + 72);
		int current = *(int*)(lift + 116);
		Floor* floor = BuildingFloor(building, current);
		std.HumanVector* riders = (std.HumanVector*)(lift + 24);
		for (uint i = HumanVectorSize(riders); i-- > 0u;)
		{
			Human* human = HumanVectorItem(riders, i);
			if (HumanNextStop(human) == current)
			{
				*(int*)((byte*)human + 36) += 1;
				*(int*)((byte*)human + 44) = 0;
				bool cameUp = *IntVectorAt((std.IntVector*)((byte*)human + 4), 0u) < current;
				HumanVectorPushBack((std.HumanVector*)((byte*)floor + (cameUp ? 88 : 104)), human);
				HumanVectorErase(riders, i);
			}
		}
		LiftServeFloor(this_);
		int ahead = -1;
		int nearest = -1;
		bool up = *(int*)(lift + 64) == 0;
		for (uint i = 0u; i < HumanVectorSize(riders); i++)
		{
			int stop = HumanNextStop(HumanVectorItem(riders, i));
			int distance = System.Math.Abs(stop - current);
			if ((up ? stop > current : stop < current) && (ahead < 0 || distance < System.Math.Abs(ahead - current)))
			{
				ahead = stop;
			}
			if (nearest < 0 || distance < System.Math.Abs(nearest - current))
			{
				nearest = stop;
			}
		}
		if (ahead >= 0)
		{
			LiftHeadTo(this_, ahead);
			return;
		}
		if (nearest < 0)
		{
			for (int k = 0; k < building->_floors.Count; k++)
			{
				byte* waiting = (byte*)BuildingFloor(building, k);
				if (k != current && (*(int*)(waiting + 48 + 16) != 0 || *(int*)(waiting + 68 + 16) != 0) && (nearest < 0 || System.Math.Abs(k - current) < System.Math.Abs(nearest - current)))
				{
					nearest = k;
				}
			}
		}
		if (nearest >= 0)
		{
			LiftMoveTo(this_, nearest);
		}
	}

	/// <summary>
	/// Boards people from the front of a floor's queue while the lift has room.
	/// </summary>
	internal unsafe static void LiftBoard(Lift* this_, std.HumanDeque* queue)
	{
		std.HumanVector* riders = (std.HumanVector*)((byte*)this_ + 24);
		while (*(int*)((byte*)queue + 16) != 0 && HumanVectorSize(riders) < (uint)*(int*)((byte*)this_ + 136 + 8))
		{
			Human* human = HumanDequePopFront(queue);
			*(int*)((byte*)human + 44) = (int)this_;
			HumanVectorPushBack(riders, human);
		}
	}
}
