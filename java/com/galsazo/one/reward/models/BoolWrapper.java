package com.galsazo.one.reward.models;

/** A boolean a call can hand back through its argument. */
public class BoolWrapper {
    public boolean value;

    public BoolWrapper() {
    }
}
