/*
 * Moves players from keyboard input. The input system copies the horizontal and vertical axes and
 * the LeftShift key into each player's PlayerMovement. The movement system steps LocalTransform by
 * that input times the chosen speed and Time.deltaTime.
 */
using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;
using Unity.Transforms;
using UnityEngine;

public partial struct PlayerInputSystem : ISystem
{
    public void OnUpdate(ref SystemState state)
    {
        var entityManager = state.EntityManager;
        foreach (var player in __query_Players.ToEntityArray(Allocator.Temp))
        {
            var movement = entityManager.GetComponentData<PlayerMovement>(player);
            movement.MoveInput = new float2(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));
            movement.IsBoosting = Input.GetKey(KeyCode.LeftShift);
            entityManager.SetComponentData(player, movement);
        }
    }
}

public partial struct PlayerMovementSystem : ISystem
{
    public void OnUpdate(ref SystemState state)
    {
        var entityManager = state.EntityManager;
        foreach (var player in __query_Players.ToEntityArray(Allocator.Temp))
        {
            var movement = entityManager.GetComponentData<PlayerMovement>(player);
            var transform = entityManager.GetComponentData<LocalTransform>(player);
            // Vertical input moves along z, not y. With MoveSpeed 5, BoostSpeed 10 and deltaTime
            // 0.1, input (1, 0) adds 0.5 to x, or 1.0 while boosting.
            transform.Position += new float3(movement.MoveInput.x, 0, movement.MoveInput.y) * (movement.IsBoosting ? movement.BoostSpeed : movement.MoveSpeed) * Time.deltaTime;
            entityManager.SetComponentData(player, transform);
        }
    }
}
